/*
 * Declares the result of building an image down to one read-only property, ImageStream, fetched
 * through DispId 1 as the FsiStream that holds the finished image.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    [ComImport]
    [TypeIdentifier]
    [Guid("2C941FD8-975B-59BE-A960-9A2A262853A5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFileSystemImageResult
    {
        [DispId(1)]
        FsiStream ImageStream
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
