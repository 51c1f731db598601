/*
 * Declares the COM IStream interface, trimmed to RemoteCopyTo and Stat, with gap methods holding
 * the skipped slots so that each kept method binds to its native vtable position.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    [ComImport]
    [Guid("0000000C-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStream : ISequentialStream
    {
        // Methods:
        // Skips Read, Write, Seek and SetSize.
        void _VtblGap1_4();

        /// <summary>
        /// Copies up to cb bytes into pstm, and the out counts report how many bytes were actually
        /// read and written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteCopyTo([In, MarshalAs(UnmanagedType.Interface)] FsiStream pstm, [In] _ULARGE_INTEGER cb, [Out] out _ULARGE_INTEGER pcbRead, [Out] out _ULARGE_INTEGER pcbWritten);

        // Skips Commit, Revert, LockRegion and UnlockRegion.
        void _VtblGap2_4();

        /// <summary>
        /// Fills pstatstg with the stream's description, and grfStatFlag controls what is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);
    }
}
