/*
 * Defines structures that mirror the native FILETIME, ULARGE_INTEGER and STATSTG layouts so that
 * Stat can fill them, and their field order and Pack values must match the native definitions or
 * fields will be read from the wrong offsets.
 */
using System;
using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    [TypeIdentifier("2c941fd0-975b-59be-a960-9a2a262853a5", "IMAPI2FS._FILETIME")]
    public struct _FILETIME
    {
        /// <summary>
        /// Together the two halves form one 64-bit value, computed as high &lt;&lt; 32 | low.
        /// </summary>
        public uint dwLowDateTime;

        public uint dwHighDateTime;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    [TypeIdentifier("2c941fd0-975b-59be-a960-9a2a262853a5", "IMAPI2FS._ULARGE_INTEGER")]
    public struct _ULARGE_INTEGER
    {
        /// <summary>
        /// Carries a 64-bit unsigned count, such as a byte length or copy size.
        /// </summary>
        public ulong QuadPart;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    [TypeIdentifier("2c941fd0-975b-59be-a960-9a2a262853a5", "IMAPI2FS.tagSTATSTG")]
    public struct tagSTATSTG
    {
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwcsName;

        public uint type;

        /// <summary>
        /// cbSize.QuadPart holds the stream length in bytes.
        /// </summary>
        public _ULARGE_INTEGER cbSize;

        public _FILETIME mtime;

        public _FILETIME ctime;

        public _FILETIME atime;

        public uint grfMode;

        public uint grfLocksSupported;

        public Guid clsid;

        public uint grfStateBits;

        public uint reserved;
    }
}
