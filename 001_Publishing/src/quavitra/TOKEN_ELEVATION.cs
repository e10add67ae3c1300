/*
 * Mirrors the Windows TOKEN_ELEVATION structure with sequential layout, so interop calls can fill
 * it.
 */
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Xml.Serialization;

namespace quavitra
{
    //For UAC elevation
    [StructLayout(LayoutKind.Sequential)]
    public struct TOKEN_ELEVATION
    {
        /// <summary>
        /// Nonzero when the token is elevated.
        /// </summary>
        public uint TokenIsElevated;
    }
}
