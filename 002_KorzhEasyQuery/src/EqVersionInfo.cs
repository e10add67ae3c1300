using System;
using System.Reflection;

namespace Korzh.EasyQuery
{
    /// <summary>
    /// Class with EasyQuery version info
    /// </summary>
    public static class EqVersionInfo
    {
        private static Version _version;

        /// <summary>
        /// Its first two base-36 characters are compared with the license token.
        /// </summary>
        internal static int _productNum { get; set; } = 128;

        /// <summary>
        /// Static constructor
        /// </summary>
        static EqVersionInfo()
        {
            _version = typeof(EqVersionInfo).GetTypeInfo().Assembly.GetName().Version;
        }

        /// <summary>
        /// Current EasyQuery version (as a string: i.e. "1.23.5.0")
        /// </summary>
        public static string Version
        {
            get { return _version.ToString(); }
        }

        /// <summary>
        /// The license check uses MajorNum and MinorNum.
        /// </summary>
        public static int MajorNum => _version.Major;

        public static int MinorNum => _version.Minor;

        public static int UpdateNum => _version.Revision;
    }

}
