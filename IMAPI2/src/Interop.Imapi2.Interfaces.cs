/*
 * The interfaces and enums that the classes in Interop.Imapi2.cs implement or pass, each with only
 * the members those classes declare. Interfaces that the classes reach by DispId are declared as
 * dispatch interfaces, so a partial member list still calls the right native member; IUnknown ones
 * keep their native order. IStream and the connection-point interfaces are the framework's.
 */
global using IStream = global::System.Runtime.InteropServices.ComTypes.IStream;
global using IConnectionPointContainer = global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer;
global using IEnumConnectionPoints = global::System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints;
global using IConnectionPoint = global::System.Runtime.InteropServices.ComTypes.IConnectionPoint;

namespace IMAPI2
{
    /// <summary>
    /// Dispatch interface for writing a data stream to a disc. Each call goes through
    /// IDispatch::Invoke with the member's DispId, so the number on a member picks the native
    /// member that runs. Changing a number calls a different native member, whatever name the
    /// declaration keeps.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("27354153-9F64-5B0F-8F00-5D77AFBE261E")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDiscFormat2Data
    {
        /// <summary>
        /// DispIds 2048 and 2049 are the same on all four format interfaces in this file, so the
        /// two support checks read alike on each. The recorder goes in as a COM interface and the
        /// answer comes back as a bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2048)]
        bool IsRecorderSupported([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

        [global::System.Runtime.InteropServices.DispId(2049)]
        bool IsCurrentMediaSupported([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

        /// <summary>
        /// The stream goes across as a COM interface of the framework's IStream type, and that is
        /// what the native writer reads the data from. A failing HRESULT from the call arrives as a
        /// COMException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(512)]
        void Write([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStream data);

        /// <summary>
        /// CancelWrite is 513 here but 515 on IDiscFormat2RawCD. Ids belong to each interface, so a
        /// declaration copied from one interface to another must take the target's id.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(513)]
        void CancelWrite();

        /// <summary>
        /// Both arguments pass through unchanged: the requested rate as an int count of sectors per
        /// second, and the CAV flag as a bool. SetWriteSpeed is 514 here, 517 on RawCD and 516 on
        /// TrackAtOnce.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(514)]
        void SetWriteSpeed([global::System.Runtime.InteropServices.In] int RequestedSectorsPerSecond, [global::System.Runtime.InteropServices.In] bool RotationTypeIsPureCAV);
    }

    /// <summary>
    /// Dispatch interface for erasing a disc. It shares the two support checks and their ids with
    /// the other format interfaces, but it has no members that take a stream.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("27354156-8F64-5B0F-8F00-5D77AFBE261E")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDiscFormat2Erase
    {
        [global::System.Runtime.InteropServices.DispId(2048)]
        bool IsRecorderSupported([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

        [global::System.Runtime.InteropServices.DispId(2049)]
        bool IsCurrentMediaSupported([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

        /// <summary>
        /// EraseMedia is found by its id 513 alone and takes no arguments, so the ids of the other
        /// members play no part in this call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(513)]
        void EraseMedia();
    }

    /// <summary>
    /// Dispatch interface for raw CD writing from a prepared stream. Next to the shared support
    /// checks it carries prepare, write, cancel, release and speed members, numbered 512 to 517 in
    /// the order declared.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("27354155-8F64-5B0F-8F00-5D77AFBE261E")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDiscFormat2RawCD
    {
        [global::System.Runtime.InteropServices.DispId(2048)]
        bool IsRecorderSupported([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

        [global::System.Runtime.InteropServices.DispId(2049)]
        bool IsCurrentMediaSupported([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

        /// <summary>
        /// PrepareMedia and ReleaseMedia take no arguments and return nothing, so the only sign of
        /// failure is the COMException raised from the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(512)]
        void PrepareMedia();

        /// <summary>
        /// WriteMedia sends just the stream. WriteMedia2 adds streamLeadInSectors, an int passed as
        /// given, so the caller picks one or the other depending on whether it has that count to
        /// give.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(513)]
        void WriteMedia([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStream data);

        [global::System.Runtime.InteropServices.DispId(514)]
        void WriteMedia2([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStream data, [global::System.Runtime.InteropServices.In] int streamLeadInSectors);

        [global::System.Runtime.InteropServices.DispId(515)]
        void CancelWrite();

        [global::System.Runtime.InteropServices.DispId(516)]
        void ReleaseMedia();

        [global::System.Runtime.InteropServices.DispId(517)]
        void SetWriteSpeed([global::System.Runtime.InteropServices.In] int RequestedSectorsPerSecond, [global::System.Runtime.InteropServices.In] bool RotationTypeIsPureCAV);
    }

    /// <summary>
    /// Dispatch interface for adding audio tracks, one stream per AddAudioTrack call. Its ids run
    /// from 512 to 516, each sitting one place off the same-named member on RawCD wherever both
    /// have it.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("27354154-8F64-5B0F-8F00-5D77AFBE261E")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDiscFormat2TrackAtOnce
    {
        [global::System.Runtime.InteropServices.DispId(2048)]
        bool IsRecorderSupported([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

        [global::System.Runtime.InteropServices.DispId(2049)]
        bool IsCurrentMediaSupported([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

        [global::System.Runtime.InteropServices.DispId(512)]
        void PrepareMedia();

        [global::System.Runtime.InteropServices.DispId(513)]
        void AddAudioTrack([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStream data);

        /// <summary>
        /// CancelAddTrack stands where CancelWrite stands on the other write interfaces. It has its
        /// own id, 514, so it cannot be swapped in for CancelWrite by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(514)]
        void CancelAddTrack();

        [global::System.Runtime.InteropServices.DispId(515)]
        void ReleaseMedia();

        [global::System.Runtime.InteropServices.DispId(516)]
        void SetWriteSpeed([global::System.Runtime.InteropServices.In] int RequestedSectorsPerSecond, [global::System.Runtime.InteropServices.In] bool RotationTypeIsPureCAV);
    }

    /// <summary>
    /// Dispatch interface for the set of recorders. Enumeration is the only member it declares, so
    /// foreach over it is the way to read it.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("27354130-7F64-5B0F-8F00-5D77AFBE261E")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDiscMaster2 : global::System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the COM new-enum id. The custom marshaler wraps the IEnumVARIANT that comes
        /// back in an IEnumerator. `new` hides IEnumerable.GetEnumerator, so foreach on this
        /// interface makes this COM call. Each item comes out typed as object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new global::System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Dispatch interface for one drive; its members take the ids 256 to 262 in the order they are
    /// declared.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("27354133-7F64-5B0F-8F00-5D77AFBE261E")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDiscRecorder2
    {
        /// <summary>
        /// EjectMedia and CloseTray take no arguments. Any failing HRESULT from the native call
        /// arrives as a COMException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(256)]
        void EjectMedia();

        [global::System.Runtime.InteropServices.DispId(257)]
        void CloseTray();

        /// <summary>
        /// force goes across as a bool and __MIDL__IDiscRecorder20000 as a BSTR.
        /// ReleaseExclusiveAccess, id 259, is the counterpart that gives the access up.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(258)]
        void AcquireExclusiveAccess([global::System.Runtime.InteropServices.In] bool force, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL__IDiscRecorder20000);

        [global::System.Runtime.InteropServices.DispId(259)]
        void ReleaseExclusiveAccess();

        /// <summary>
        /// DisableMcn (260) and EnableMcn (261) are declared as a pair, and neither takes an
        /// argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(260)]
        void DisableMcn();

        [global::System.Runtime.InteropServices.DispId(261)]
        void EnableMcn();

        /// <summary>
        /// Binds this recorder object to one drive by a unique id string, sent as a BSTR. In IMAPI2
        /// such ids are the items that IDiscMaster2's enumeration yields.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(262)]
        void InitializeDiscRecorder([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string recorderUniqueId);
    }

    /// <summary>
    /// IUnknown-based: the members stand in their native vtable order.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("27354132-7F64-5B0F-8F00-5D77AFBE261E")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDiscRecorder2Ex
    {
        /// <summary>
        /// Cdb is passed by ref, so the native side gets the address of the first byte. Passing
        /// element 0 of a command array by ref, with CdbSize set to that array's length, hands over
        /// the whole block. The sense bytes are written into the array given as SenseBuffer.
        /// </summary>
        void SendCommandNoData([global::System.Runtime.InteropServices.In] ref byte Cdb, [global::System.Runtime.InteropServices.In] uint CdbSize, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst = 18, SizeParamIndex = 0)] byte[] SenseBuffer, [global::System.Runtime.InteropServices.In] uint Timeout);

        /// <summary>
        /// Works like SendCommandNoData but also sends a block to the device. Buffer is again the
        /// first byte of the caller's array passed by ref, and BufferSize is that block's length in
        /// bytes.
        /// </summary>
        void SendCommandSendDataToDevice([global::System.Runtime.InteropServices.In] ref byte Cdb, [global::System.Runtime.InteropServices.In] uint CdbSize, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst = 18, SizeParamIndex = 0)] byte[] SenseBuffer, [global::System.Runtime.InteropServices.In] uint Timeout, [global::System.Runtime.InteropServices.In] ref byte Buffer, [global::System.Runtime.InteropServices.In] uint BufferSize);

        /// <summary>
        /// Here data comes back from the device: Buffer and BufferFetched are out parameters, and
        /// BufferFetched holds the count the native call reports.
        /// </summary>
        void SendCommandGetDataFromDevice([global::System.Runtime.InteropServices.In] ref byte Cdb, [global::System.Runtime.InteropServices.In] uint CdbSize, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst = 18, SizeParamIndex = 0)] byte[] SenseBuffer, [global::System.Runtime.InteropServices.In] uint Timeout, out byte Buffer, [global::System.Runtime.InteropServices.In] uint BufferSize, out uint BufferFetched);

        /// <summary>
        /// From here to GetSupportedModePages, each member reports its data through an IntPtr
        /// together with a uint count that comes back as an out value.
        /// </summary>
        void ReadDvdStructure([global::System.Runtime.InteropServices.In] uint format, [global::System.Runtime.InteropServices.In] uint address, [global::System.Runtime.InteropServices.In] uint layer, [global::System.Runtime.InteropServices.In] uint agid, [global::System.Runtime.InteropServices.Out] global::System.IntPtr data, out uint Count);

        void SendDvdStructure([global::System.Runtime.InteropServices.In] uint format, [global::System.Runtime.InteropServices.In] ref byte data, [global::System.Runtime.InteropServices.In] uint Count);

        void GetAdapterDescriptor([global::System.Runtime.InteropServices.Out] global::System.IntPtr data, out uint byteSize);

        void GetDeviceDescriptor([global::System.Runtime.InteropServices.Out] global::System.IntPtr data, out uint byteSize);

        void GetDiscInformation([global::System.Runtime.InteropServices.Out] global::System.IntPtr discInformation, out uint byteSize);

        /// <summary>
        /// IMAPI_READ_TRACK_ADDRESS_TYPE declares no names, so any addressType value has to be
        /// written as a cast integer.
        /// </summary>
        void GetTrackInformation([global::System.Runtime.InteropServices.In] uint address, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_READ_TRACK_ADDRESS_TYPE")] IMAPI_READ_TRACK_ADDRESS_TYPE addressType, [global::System.Runtime.InteropServices.Out] global::System.IntPtr trackInformation, out uint byteSize);

        /// <summary>
        /// currentFeatureOnly is an sbyte, a one-byte flag, so callers pass 0 or 1 rather than a
        /// bool. requestedFeature, like the other empty enums, is cast from an integer.
        /// </summary>
        void GetFeaturePage([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_FEATURE_PAGE_TYPE")] IMAPI_FEATURE_PAGE_TYPE requestedFeature, [global::System.Runtime.InteropServices.In] sbyte currentFeatureOnly, [global::System.Runtime.InteropServices.Out] global::System.IntPtr featureData, out uint byteSize);

        void GetModePage([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_MODE_PAGE_TYPE")] IMAPI_MODE_PAGE_TYPE requestedModePage, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_MODE_PAGE_REQUEST_TYPE")] IMAPI_MODE_PAGE_REQUEST_TYPE requestType, [global::System.Runtime.InteropServices.Out] global::System.IntPtr modePageData, out uint byteSize);

        /// <summary>
        /// SetModePage sends its page from the caller's buffer, passed by ref through its first
        /// byte, with byteSize giving the length.
        /// </summary>
        void SetModePage([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_MODE_PAGE_REQUEST_TYPE")] IMAPI_MODE_PAGE_REQUEST_TYPE requestType, [global::System.Runtime.InteropServices.In] ref byte data, [global::System.Runtime.InteropServices.In] uint byteSize);

        void GetSupportedFeaturePages([global::System.Runtime.InteropServices.In] sbyte currentFeatureOnly, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_FEATURE_PAGE_TYPE")] global::System.IntPtr featureData, out uint byteSize);

        /// <summary>
        /// For profiles and mode pages, the count parameter is named validProfiles or validPages
        /// here instead of byteSize.
        /// </summary>
        void GetSupportedProfiles([global::System.Runtime.InteropServices.In] sbyte currentOnly, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_PROFILE_TYPE")] global::System.IntPtr profileTypes, out uint validProfiles);

        void GetSupportedModePages([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_MODE_PAGE_REQUEST_TYPE")] IMAPI_MODE_PAGE_REQUEST_TYPE requestType, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_MODE_PAGE_TYPE")] global::System.IntPtr modePageTypes, out uint validPages);

        /// <summary>
        /// These three return their uint directly instead of through an out parameter. Their vtable
        /// slots come from their places at the end of this list, so inserting a member anywhere
        /// above would send their calls to other native methods.
        /// </summary>
        uint GetByteAlignmentMask();

        uint GetMaximumNonPageAlignedTransferSize();

        uint GetMaximumPageAlignedTransferSize();
    }

    /// <summary>
    /// Dispatch interface for a multi-session disc's state. Every member is a property, and each
    /// access is a fresh Invoke on the native object.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("27354151-7F64-5B0F-8F00-5D77AFBE261E")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMultisessionSequential
    {
        [global::System.Runtime.InteropServices.DispId(256)]
        bool IsSupportedOnCurrentMediaState { get; }

        /// <summary>
        /// InUse is the only property here with a setter, and setting it sends the bool through
        /// DispId 257.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(257)]
        bool InUse { get; [param: global::System.Runtime.InteropServices.In] set; }

        /// <summary>
        /// ImportRecorder hands the recorder back as an MsftDiscRecorder2 COM interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(258)]
        MsftDiscRecorder2 ImportRecorder { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        [global::System.Runtime.InteropServices.DispId(512)]
        bool IsFirstDataSession { get; }

        /// <summary>
        /// The three address properties and FreeSectorsOnMedia are plain int values, returned as
        /// the native side reports them with no conversion here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(513)]
        int StartAddressOfPreviousSession { get; }

        [global::System.Runtime.InteropServices.DispId(514)]
        int LastWrittenAddressOfPreviousSession { get; }

        [global::System.Runtime.InteropServices.DispId(515)]
        int NextWritableAddress { get; }

        [global::System.Runtime.InteropServices.DispId(516)]
        int FreeSectorsOnMedia { get; }
    }

    /// <summary>
    /// Declares nothing itself; its members come from IMultisessionSequential. Its Guid is the same
    /// one that MsftMultisessionSequential carries.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("B507CA22-2204-11DD-966A-001AA01BBC58")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMultisessionSequential2 : IMultisessionSequential
    {
    }

    /// <summary>
    /// Dispatch interface for building a raw CD image from streams. Tracks and extras go in as
    /// IStreams, and CreateResultImage returns the finished image as another IStream.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("25983550-9D65-49CE-B335-40630D901227")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRawCDImageCreator
    {
        [global::System.Runtime.InteropServices.DispId(512)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        IStream CreateResultImage();

        /// <summary>
        /// dataType must be cast from an integer because the enum names no values. The int result
        /// of the native call is returned unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(513)]
        int AddTrack([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_CD_SECTOR_TYPE")] IMAPI_CD_SECTOR_TYPE dataType, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStream data);

        [global::System.Runtime.InteropServices.DispId(514)]
        void AddSpecialPregap([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStream data);

        /// <summary>
        /// AddSpecialPregap and AddSubcodeRWGenerator each take one stream and return nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(515)]
        void AddSubcodeRWGenerator([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStream subcode);
    }

    /// <summary>
    /// IBurnVerification's members are not implemented by the classes, so it is declared empty.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("D2FFD834-958B-426D-8470-2A13879C6A91")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IBurnVerification
    {
    }

    /// <summary>
    /// The event sides of the classes; the classes declare no events, so these are empty.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public interface DDiscFormat2DataEvents_Event
    {
    }

    /// <summary>
    /// ComVisible(false) keeps this interface out of what COM sees. With no members, it only
    /// completes the base list of the coclass interface that names it.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public interface DDiscFormat2EraseEvents_Event
    {
    }

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public interface DDiscFormat2RawCDEvents_Event
    {
    }

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public interface DDiscFormat2TrackAtOnceEvents_Event
    {
    }

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public interface DDiscMaster2Events_Event
    {
    }

    /// <summary>
    /// The coclass interfaces: `new` on one of them creates its class.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("27354153-9F64-5B0F-8F00-5D77AFBE261E")]
    [global::System.Runtime.InteropServices.CoClass(typeof(MsftDiscFormat2DataClass))]
    public interface MsftDiscFormat2Data : IDiscFormat2Data, DDiscFormat2DataEvents_Event
    {
    }

    /// <summary>
    /// CoClass makes `new MsftDiscFormat2Erase()` create MsftDiscFormat2EraseClass. The Guid
    /// matches IDiscFormat2Erase's, so that is the interface the new object is asked for.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("27354156-8F64-5B0F-8F00-5D77AFBE261E")]
    [global::System.Runtime.InteropServices.CoClass(typeof(MsftDiscFormat2EraseClass))]
    public interface MsftDiscFormat2Erase : IDiscFormat2Erase, DDiscFormat2EraseEvents_Event
    {
    }

    /// <summary>
    /// Same pattern: the Guid equals IDiscFormat2RawCD's, and `new` creates
    /// MsftDiscFormat2RawCDClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("27354155-8F64-5B0F-8F00-5D77AFBE261E")]
    [global::System.Runtime.InteropServices.CoClass(typeof(MsftDiscFormat2RawCDClass))]
    public interface MsftDiscFormat2RawCD : IDiscFormat2RawCD, DDiscFormat2RawCDEvents_Event
    {
    }

    /// <summary>
    /// Same pattern: the Guid equals IDiscFormat2TrackAtOnce's, and `new` creates
    /// MsftDiscFormat2TrackAtOnceClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("27354154-8F64-5B0F-8F00-5D77AFBE261E")]
    [global::System.Runtime.InteropServices.CoClass(typeof(MsftDiscFormat2TrackAtOnceClass))]
    public interface MsftDiscFormat2TrackAtOnce : IDiscFormat2TrackAtOnce, DDiscFormat2TrackAtOnceEvents_Event
    {
    }

    /// <summary>
    /// `new MsftDiscMaster2()` creates MsftDiscMaster2Class, which is read with foreach through
    /// IDiscMaster2's enumerator.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("27354130-7F64-5B0F-8F00-5D77AFBE261E")]
    [global::System.Runtime.InteropServices.CoClass(typeof(MsftDiscMaster2Class))]
    public interface MsftDiscMaster2 : IDiscMaster2, DDiscMaster2Events_Event
    {
    }

    /// <summary>
    /// MsftDiscRecorder2 is also the parameter type of the support checks and the type of
    /// ImportRecorder, so a recorder created with `new MsftDiscRecorder2()` fits them directly.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("27354133-7F64-5B0F-8F00-5D77AFBE261E")]
    [global::System.Runtime.InteropServices.CoClass(typeof(MsftDiscRecorder2Class))]
    public interface MsftDiscRecorder2 : IDiscRecorder2
    {
    }

    /// <summary>
    /// Carries IMultisessionSequential2's Guid and reaches the IMultisessionSequential properties
    /// through that interface's base.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("B507CA22-2204-11DD-966A-001AA01BBC58")]
    [global::System.Runtime.InteropServices.CoClass(typeof(MsftMultisessionSequentialClass))]
    public interface MsftMultisessionSequential : IMultisessionSequential2
    {
    }

    /// <summary>
    /// Same pattern: the Guid equals IRawCDImageCreator's, and `new` creates
    /// MsftRawCDImageCreatorClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("25983550-9D65-49CE-B335-40630D901227")]
    [global::System.Runtime.InteropServices.CoClass(typeof(MsftRawCDImageCreatorClass))]
    public interface MsftRawCDImageCreator : IRawCDImageCreator
    {
    }

    /// <summary>
    /// The classes only pass these values through, so no members are declared.
    /// </summary>
    public enum IMAPI_READ_TRACK_ADDRESS_TYPE
    {
    }

    /// <summary>
    /// Like the enum above: default(IMAPI_FEATURE_PAGE_TYPE) is 0, and every other value has to be
    /// written as a cast integer.
    /// </summary>
    public enum IMAPI_FEATURE_PAGE_TYPE
    {
    }

    public enum IMAPI_MODE_PAGE_TYPE
    {
    }

    public enum IMAPI_MODE_PAGE_REQUEST_TYPE
    {
    }

    public enum IMAPI_CD_SECTOR_TYPE
    {
    }
}
