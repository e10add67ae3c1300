using System.Runtime.InteropServices;

/// <summary>
/// Column kinds and the column description that ImportColumn hands to native code.
/// </summary>
public static class InteropTypes
{
    public enum ColumnKind
    {
        Text = 0
    }

    internal static class Interop2
    {
        /// <summary>
        /// One column as native code reads it; the strings are marshalled as wide-character pointers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        internal struct ColumnSpec
        {
            [MarshalAs(UnmanagedType.LPWStr)]
            public string Name;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string SourceName;
            public int Kind;
        }
    }
}
