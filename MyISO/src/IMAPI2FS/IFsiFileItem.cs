/*
 * Declares the COM view of a file entry in an IMAPI2FS file system image, exposing only its
 * content stream through Data, and uses a gap method to hold the skipped slots so that Data binds
 * to the vtable slot the native interface expects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    [ComImport]
    [TypeIdentifier]
    [Guid("2C941FDB-975B-59BE-A960-9A2A262853A5")]
    public interface IFsiFileItem : IFsiItem
    {
        // Skips the twelve IFsiItem slots and DataSize, DataSize32BitLow and DataSize32BitHigh.
        void _VtblGap1_15();

        [DispId(44)]
        FsiStream Data
        {
            // This accessor has no body, so the call goes through the COM vtable, which means
            // declaration order must follow the native layout.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(44)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(44)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
