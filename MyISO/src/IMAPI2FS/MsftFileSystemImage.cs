/*
 * Declares the file system image builder as COM reaches it. The CoClass on MsftFileSystemImage
 * makes `new` create MsftFileSystemImageClass, and everything else goes through IFileSystemImage.
 * An image is set up through the write-only VolumeName, BootImageOptions and FileSystemsToCreate
 * setters and through ChooseImageDefaultsForMediaType. It is filled through the Root directory
 * item, and then CreateResultImage returns an IFileSystemImageResult whose ImageStream carries the
 * image.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    /// <summary>
    /// Declared as a dispatch interface, so each member is reached by its DispId although only the
    /// members that ISO9660 calls are listed.
    /// </summary>
    [ComImport]
    [TypeIdentifier]
    [Guid("2C941FE1-975B-59BE-A960-9A2A262853A5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFileSystemImage
    {
        [DispId(0)]
        IFsiDirectoryItem Root
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(4)]
        string VolumeName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(6)]
        BootOptions BootImageOptions
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(13)]
        FsiFileSystems FileSystemsToCreate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFileSystemImageResult CreateResultImage();

        /// <summary>
        /// IMAPI_MEDIA_TYPE_DISK, value 12, is the only media type declared for this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        void ChooseImageDefaultsForMediaType([In] IMAPI_MEDIA_PHYSICAL_TYPE value);
    }

    /// <summary>
    /// `new MsftFileSystemImage()` creates MsftFileSystemImageClass, which asks COM for the
    /// native file system image.
    /// </summary>
    [ComImport]
    [Guid("2C941FE1-975B-59BE-A960-9A2A262853A5")]
    [CoClass(typeof(MsftFileSystemImageClass))]
    public interface MsftFileSystemImage : IFileSystemImage
    {
    }

    /// <summary>
    /// This Guid is the class id that COM activates; the interface Guid above is the interface the
    /// new object is then asked for.
    /// </summary>
    [ComImport]
    [Guid("2C941FC5-975B-59BE-A960-9A2A262853A5")]
    [ClassInterface(ClassInterfaceType.None)]
    public class MsftFileSystemImageClass
    {
    }
}
