using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    /// <summary>
    /// The stream type that IMAPI2FS hands out and takes; it is IStream under its own name.
    /// </summary>
    [ComImport]
    [Guid("0000000C-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface FsiStream : IStream
    {
    }

    /// <summary>
    /// The base of IStream; ISO9660 calls none of its members.
    /// </summary>
    [ComImport]
    [Guid("0C733A30-2A1C-11CE-ADE5-00AA0044077D")]
    [TypeIdentifier]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISequentialStream
    {
    }
}
