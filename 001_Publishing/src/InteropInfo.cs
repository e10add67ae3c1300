/*
 * Holds ids, strings and native handles laid out in declaration order for passing to unmanaged
 * code.
 */
using System;
using System.Runtime.InteropServices;
[StructLayout(LayoutKind.Sequential)]
public sealed class InteropInfo
{
    public int Id;
    public string Name;
    public string Path;
    public string Title;
    public string Comment;
    public string Source;
    public int Size;
    public IntPtr Handle;
    public int Options;
    public IntPtr Context;
    public int Flags;
    public IntPtr Extra;
}
