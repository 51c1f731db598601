using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2FS
{
    [ComImport]
    [TypeIdentifier]
    [Guid("2C941FDC-975B-59BE-A960-9A2A262853A5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFsiDirectoryItem : IFsiItem, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the COM new-enum id; the custom marshaler turns the returned IEnumVARIANT
        /// into an IEnumerator of the child items.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        void AddTree([In, MarshalAs(UnmanagedType.BStr)] string sourceDirectory, [In] bool includeBaseDirectory);
    }
}
