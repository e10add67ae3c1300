using System;
using System.Runtime.InteropServices;

/// <summary>
/// The MAPI recipient class of a MapiRecipDesc entry.
/// </summary>
internal enum RecipientClass
{
    To = 1
}

namespace SendFileTo
{
    /// <summary>
    /// A recipient entry as MAPISendMail reads it (MAPI's MapiRecipDesc), so every field of the native
    /// layout is declared in order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct MapiRecipDesc
    {
        public int reserved;
        public int recipClass;
        public string name;
        public string address;
        public int eIDSize;
        public IntPtr entryID;
    }

    /// <summary>
    /// An attachment entry as MAPISendMail reads it (MAPI's MapiFileDesc), so every field of the native
    /// layout is declared in order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct MapiFileDesc
    {
        public int reserved;
        public int flags;
        public int position;
        public string path;
        public string name;
        public IntPtr type;
    }
}
