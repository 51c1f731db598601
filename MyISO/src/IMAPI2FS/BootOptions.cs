/*
 * Declares the boot settings an image can carry and how to create them. `new BootOptions()` goes
 * through CoClass to BootOptionsClass, whose Guid is the class id COM activates, and the object is
 * then used through the dispatch interface IBootOptions. Manufacturer, PlatformId and Emulation
 * have only setters, so values can be written but not read back through these declarations.
 * AssignBootImage hands over the boot image stream, and the filled object is set on an image
 * through IFileSystemImage.BootImageOptions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    [ComImport]
    [TypeIdentifier]
    [Guid("2C941FD4-975B-59BE-A960-9A2A262853A5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IBootOptions
    {
        [DispId(2)]
        string Manufacturer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(3)]
        PlatformId PlatformId
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            set;
        }

        [DispId(4)]
        EmulationType Emulation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In]
            set;
        }

        /// <summary>
        /// The stream is read when the result image is created, so it must stay open until then.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void AssignBootImage([In, MarshalAs(UnmanagedType.Interface)] FsiStream newVal);
    }

    [ComImport]
    [Guid("2C941FD4-975B-59BE-A960-9A2A262853A5")]
    [CoClass(typeof(BootOptionsClass))]
    public interface BootOptions : IBootOptions
    {
    }

    [ComImport]
    [Guid("2C941FCE-975B-59BE-A960-9A2A262853A5")]
    [ClassInterface(ClassInterfaceType.None)]
    public class BootOptionsClass
    {
    }
}
