/*
 * Declares the base COM interface shared by image items, reduced to FullPath, with a gap method
 * holding the skipped slot so that FullPath lands on its native vtable entry.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    [ComImport]
    [TypeIdentifier]
    [Guid("2C941FD9-975B-59BE-A960-9A2A262853A5")]
    public interface IFsiItem
    {
        // Skips the Name slot, which comes before FullPath.
        void _VtblGap1_1();

        [DispId(12)]
        string FullPath
        {
            // The native BSTR result is converted to a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
