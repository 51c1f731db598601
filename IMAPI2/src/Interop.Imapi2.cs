/*
 * Declares runtime-callable wrapper classes for IMAPI2 COM objects. Each class is marked ComImport
 * with its own class GUID, so `new` on it asks COM to create the native object, and every extern
 * member is routed by the runtime to the native implementation. A typical path starts at
 * MsftDiscMaster2Class to find drive ids, binds a MsftDiscRecorder2Class to one of them, and then
 * hands that recorder to a format class that writes or erases. Raw CD data flows from
 * MsftRawCDImageCreatorClass, which collects tracks and yields an IStream, into
 * MsftDiscFormat2RawCDClass.WriteMedia. The format and master classes report progress and changes
 * through their connection-point members.
 */
namespace IMAPI2
{
    /// <summary>
    /// The ComSourceInterfaces string is a null-separated list ending in a double null, naming the
    /// event interface that DDiscFormat2DataEvents_Event hooks through this class's connection
    /// points. ClassInterfaceType.None means no extra class interface is generated, so callers
    /// work through the listed interfaces.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("2735412A-7F64-5B0F-8F00-5D77AFBE261E")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("IMAPI2.DDiscFormat2DataEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MsftDiscFormat2DataClass : IDiscFormat2Data, MsftDiscFormat2Data, DDiscFormat2DataEvents_Event, IBurnVerification, IConnectionPointContainer
    {
        /// <summary>
        /// This shares DispId 2048 with the other format classes, so late-bound code can call it
        /// the same way on any of them. It takes a recorder object, not a drive id, and reports
        /// whether this format can use that recorder at all.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2048)]
        public virtual extern bool IsRecorderSupported([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

        /// <summary>
        /// This depends on the disc that is loaded, so a result read before an eject or media swap
        /// may no longer hold. Checking it just before Write keeps the answer current.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2049)]
        public virtual extern bool IsCurrentMediaSupported([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

        /// <summary>
        /// The whole payload arrives as one COM IStream. In IMAPI2 the call blocks until the write
        /// ends or fails, so any event handlers must be attached before it starts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(512)]
        public virtual extern void Write([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStream data);

        /// <summary>
        /// Because Write blocks, a cancel has to come from another thread or from inside an event
        /// handler raised during the write.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(513)]
        public virtual extern void CancelWrite();

        /// <summary>
        /// Speed is in sectors per second, not a multiplier. A CD at 1x moves 75 sectors per
        /// second, so asking for 16x means passing 16 × 75 = 1200. The flag requests pure CAV
        /// rotation instead of the drive's default.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(514)]
        public virtual extern void SetWriteSpeed([global::System.Runtime.InteropServices.In] int RequestedSectorsPerSecond, [global::System.Runtime.InteropServices.In] bool RotationTypeIsPureCAV);

        /// <summary>
        /// IConnectionPointContainer is an IUnknown-based interface, so these two carry no DispId.
        /// When a handler is added to a DDiscFormat2DataEvents_Event event, COM interop uses them
        /// to attach a sink.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);

        /// <summary>
        /// riid goes by reference because COM takes a GUID pointer. If the object does not source
        /// the requested interface, the call returns an error HRESULT, which the runtime raises as
        /// a COMException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([global::System.Runtime.InteropServices.In] ref global::System.Guid riid, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }

    /// <summary>
    /// Built like the data format class, but with its own event interface and without
    /// IBurnVerification.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("2735412B-7F64-5B0F-8F00-5D77AFBE261E")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("IMAPI2.DDiscFormat2EraseEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MsftDiscFormat2EraseClass : IDiscFormat2Erase, MsftDiscFormat2Erase, DDiscFormat2EraseEvents_Event, IConnectionPointContainer
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2048)]
        public virtual extern bool IsRecorderSupported([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2049)]
        public virtual extern bool IsCurrentMediaSupported([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

        /// <summary>
        /// This blocks for the whole erase, so progress is reported only through the
        /// DDiscFormat2EraseEvents connection. Use IsCurrentMediaSupported beforehand to screen the
        /// loaded disc.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(513)]
        public virtual extern void EraseMedia();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([global::System.Runtime.InteropServices.In] ref global::System.Guid riid, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }

    /// <summary>
    /// Writes a prebuilt raw CD image, typically the stream from
    /// MsftRawCDImageCreatorClass.CreateResultImage. Its calls follow a fixed order: PrepareMedia,
    /// then WriteMedia or WriteMedia2, then ReleaseMedia.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("27354128-7F64-5B0F-8F00-5D77AFBE261E")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("IMAPI2.DDiscFormat2RawCDEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MsftDiscFormat2RawCDClass : IDiscFormat2RawCD, MsftDiscFormat2RawCD, DDiscFormat2RawCDEvents_Event, IConnectionPointContainer
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2048)]
        public virtual extern bool IsRecorderSupported([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2049)]
        public virtual extern bool IsCurrentMediaSupported([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

        /// <summary>
        /// Readies the drive and disc for a raw write, so it has to run before WriteMedia or
        /// WriteMedia2.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(512)]
        public virtual extern void PrepareMedia();

        /// <summary>
        /// The stream is written as-is, so its sector layout must already match what the image
        /// creator produced. Like the data Write, this call blocks until it finishes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(513)]
        public virtual extern void WriteMedia([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStream data);

        /// <summary>
        /// Works like WriteMedia, but the extra argument tells the writer how many sectors at the
        /// start of the stream are lead-in.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(514)]
        public virtual extern void WriteMedia2([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStream data, [global::System.Runtime.InteropServices.In] int streamLeadInSectors);

        /// <summary>
        /// Cancels a WriteMedia or WriteMedia2 that is in progress, called from another thread or
        /// an event handler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(515)]
        public virtual extern void CancelWrite();

        /// <summary>
        /// Pairs with PrepareMedia and ends the raw-write sequence, so it belongs in a finally
        /// block after WriteMedia, where it also runs after a failed or cancelled write.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(516)]
        public virtual extern void ReleaseMedia();

        /// <summary>
        /// This is DispId 517 here but 514 in the data class. Dispatch ids are per interface, so
        /// late-bound callers must not assume one number for same-named methods across format
        /// types.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(517)]
        public virtual extern void SetWriteSpeed([global::System.Runtime.InteropServices.In] int RequestedSectorsPerSecond, [global::System.Runtime.InteropServices.In] bool RotationTypeIsPureCAV);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([global::System.Runtime.InteropServices.In] ref global::System.Guid riid, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }

    /// <summary>
    /// Burns track-at-once audio: PrepareMedia, then AddAudioTrack once per track in play order,
    /// then ReleaseMedia to finish the disc. Like the data class, it also implements
    /// IBurnVerification.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("27354129-7F64-5B0F-8F00-5D77AFBE261E")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("IMAPI2.DDiscFormat2TrackAtOnceEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MsftDiscFormat2TrackAtOnceClass : IDiscFormat2TrackAtOnce, MsftDiscFormat2TrackAtOnce, DDiscFormat2TrackAtOnceEvents_Event, IBurnVerification, IConnectionPointContainer
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2048)]
        public virtual extern bool IsRecorderSupported([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2049)]
        public virtual extern bool IsCurrentMediaSupported([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] MsftDiscRecorder2 Recorder);

        /// <summary>
        /// Must run before the first AddAudioTrack.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(512)]
        public virtual extern void PrepareMedia();

        /// <summary>
        /// Each call writes one complete track from the stream and blocks until it is done. CD
        /// audio is 16-bit stereo at 44.1 kHz, so one second is 44100 × 2 × 2 = 176,400 bytes,
        /// exactly 75 sectors of 2352 bytes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(513)]
        public virtual extern void AddAudioTrack([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStream data);

        /// <summary>
        /// Cancels the AddAudioTrack call in progress. The call has to come from another thread or
        /// an event handler, because AddAudioTrack blocks.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(514)]
        public virtual extern void CancelAddTrack();

        /// <summary>
        /// Finishes the disc after the last track and closes the sequence that PrepareMedia began.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(515)]
        public virtual extern void ReleaseMedia();

        /// <summary>
        /// Uses the same sectors-per-second units as the other format classes, so 8x on CD is 8 ×
        /// 75 = 600.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(516)]
        public virtual extern void SetWriteSpeed([global::System.Runtime.InteropServices.In] int RequestedSectorsPerSecond, [global::System.Runtime.InteropServices.In] bool RotationTypeIsPureCAV);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([global::System.Runtime.InteropServices.In] ref global::System.Guid riid, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }

    /// <summary>
    /// Implementing IEnumerable lets foreach walk the recorders that COM reports. In IMAPI2 each
    /// element is a unique id string for InitializeDiscRecorder. The DDiscMaster2Events connection
    /// reports drives added or removed while this object is alive.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("2735412E-7F64-5B0F-8F00-5D77AFBE261E")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("IMAPI2.DDiscMaster2Events\0\0")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MsftDiscMaster2Class : IDiscMaster2, MsftDiscMaster2, DDiscMaster2Events_Event, IConnectionPointContainer, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enum id. The custom marshaler wraps the returned
        /// IEnumVARIANT as a .NET IEnumerator, so each foreach gets its own enumerator.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(-4)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Lets the DDiscMaster2Events_Event side attach sinks for drive arrival and removal.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([global::System.Runtime.InteropServices.In] ref global::System.Guid riid, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }

    /// <summary>
    /// Once bound, this represents one physical drive. DefaultMember names ActiveDiscRecorder for
    /// late-bound callers, and ComConversionLoss marks that the native pointer parameters were
    /// imported as plain IntPtr or ref byte.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("2735412D-7F64-5B0F-8F00-5D77AFBE261E")]
    [global::System.Reflection.DefaultMember("ActiveDiscRecorder")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComConversionLoss]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MsftDiscRecorder2Class : IDiscRecorder2, MsftDiscRecorder2, IDiscRecorder2Ex
    {
        /// <summary>
        /// After EjectMedia or CloseTray, any IsCurrentMediaSupported result or multisession value
        /// read earlier describes the previous disc.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(256)]
        public virtual extern void EjectMedia();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(257)]
        public virtual extern void CloseTray();

        /// <summary>
        /// force requests access even when another client holds the drive, and the BStr argument
        /// __MIDL__IDiscRecorder20000 is passed through as a string. Each successful call needs a
        /// matching ReleaseExclusiveAccess.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(258)]
        public virtual extern void AcquireExclusiveAccess([global::System.Runtime.InteropServices.In] bool force, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL__IDiscRecorder20000);

        /// <summary>
        /// Gives back what AcquireExclusiveAccess took. It belongs in a finally block so other
        /// clients regain the drive after an error.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(259)]
        public virtual extern void ReleaseExclusiveAccess();

        /// <summary>
        /// DisableMcn and EnableMcn work as a pair. Call EnableMcn on error paths too, so the state
        /// set here does not outlive the operation it guarded.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(260)]
        public virtual extern void DisableMcn();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(261)]
        public virtual extern void EnableMcn();

        /// <summary>
        /// Binds the object to one drive by the id obtained from MsftDiscMaster2Class enumeration.
        /// The other recorder members act on that drive, so this call comes first, and a failing
        /// HRESULT surfaces as a COMException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(262)]
        public virtual extern void InitializeDiscRecorder([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string recorderUniqueId);

        /// <summary>
        /// Issues a raw SCSI command descriptor block. Cdb is passed by ref so a caller supplies
        /// ref cdb[0] of a byte array and its length as CdbSize; for example, a 6-byte TEST UNIT
        /// READY block means CdbSize 6. Sense data comes back in the 18-element SenseBuffer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendCommandNoData([global::System.Runtime.InteropServices.In] ref byte Cdb, [global::System.Runtime.InteropServices.In] uint CdbSize, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst = 18, SizeParamIndex = 0)] byte[] SenseBuffer, [global::System.Runtime.InteropServices.In] uint Timeout);

        /// <summary>
        /// Sends data to the device: pass ref data[0] with BufferSize set to the byte count. Buffer
        /// placement and length have to respect GetByteAlignmentMask and the transfer limits
        /// further down.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendCommandSendDataToDevice([global::System.Runtime.InteropServices.In] ref byte Cdb, [global::System.Runtime.InteropServices.In] uint CdbSize, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst = 18, SizeParamIndex = 0)] byte[] SenseBuffer, [global::System.Runtime.InteropServices.In] uint Timeout, [global::System.Runtime.InteropServices.In] ref byte Buffer, [global::System.Runtime.InteropServices.In] uint BufferSize);

        /// <summary>
        /// Reads up to BufferSize bytes into the array whose first element is passed as Buffer.
        /// BufferFetched reports how many bytes actually arrived, which can be fewer, so parse only
        /// that many.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendCommandGetDataFromDevice([global::System.Runtime.InteropServices.In] ref byte Cdb, [global::System.Runtime.InteropServices.In] uint CdbSize, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst = 18, SizeParamIndex = 0)] byte[] SenseBuffer, [global::System.Runtime.InteropServices.In] uint Timeout, out byte Buffer, [global::System.Runtime.InteropServices.In] uint BufferSize, out uint BufferFetched);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReadDvdStructure([global::System.Runtime.InteropServices.In] uint format, [global::System.Runtime.InteropServices.In] uint address, [global::System.Runtime.InteropServices.In] uint layer, [global::System.Runtime.InteropServices.In] uint agid, [global::System.Runtime.InteropServices.Out] global::System.IntPtr data, out uint Count);

        /// <summary>
        /// Writes Count bytes starting at ref data[0] under the given format.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendDvdStructure([global::System.Runtime.InteropServices.In] uint format, [global::System.Runtime.InteropServices.In] ref byte data, [global::System.Runtime.InteropServices.In] uint Count);

        /// <summary>
        /// This and the other descriptor and page queries report their result size through the
        /// trailing out value, which the caller reads before interpreting any data.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAdapterDescriptor([global::System.Runtime.InteropServices.Out] global::System.IntPtr data, out uint byteSize);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviceDescriptor([global::System.Runtime.InteropServices.Out] global::System.IntPtr data, out uint byteSize);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDiscInformation([global::System.Runtime.InteropServices.Out] global::System.IntPtr discInformation, out uint byteSize);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTrackInformation([global::System.Runtime.InteropServices.In] uint address, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_READ_TRACK_ADDRESS_TYPE")] IMAPI_READ_TRACK_ADDRESS_TYPE addressType, [global::System.Runtime.InteropServices.Out] global::System.IntPtr trackInformation, out uint byteSize);

        /// <summary>
        /// currentFeatureOnly is a one-byte boolean passed as 1 or 0, not as a .NET bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFeaturePage([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_FEATURE_PAGE_TYPE")] IMAPI_FEATURE_PAGE_TYPE requestedFeature, [global::System.Runtime.InteropServices.In] sbyte currentFeatureOnly, [global::System.Runtime.InteropServices.Out] global::System.IntPtr featureData, out uint byteSize);

        /// <summary>
        /// requestType selects which version of the mode page is requested.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetModePage([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_MODE_PAGE_TYPE")] IMAPI_MODE_PAGE_TYPE requestedModePage, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_MODE_PAGE_REQUEST_TYPE")] IMAPI_MODE_PAGE_REQUEST_TYPE requestType, [global::System.Runtime.InteropServices.Out] global::System.IntPtr modePageData, out uint byteSize);

        /// <summary>
        /// Writes byteSize bytes from ref data[0]. Reading the page with GetModePage, changing only
        /// the needed fields and writing it back keeps the other fields at their values.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetModePage([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_MODE_PAGE_REQUEST_TYPE")] IMAPI_MODE_PAGE_REQUEST_TYPE requestType, [global::System.Runtime.InteropServices.In] ref byte data, [global::System.Runtime.InteropServices.In] uint byteSize);

        /// <summary>
        /// Uses the same one-byte boolean convention as GetFeaturePage.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSupportedFeaturePages([global::System.Runtime.InteropServices.In] sbyte currentFeatureOnly, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_FEATURE_PAGE_TYPE")] global::System.IntPtr featureData, out uint byteSize);

        /// <summary>
        /// The last out value here is named validProfiles, as a count of profile entries, while the
        /// sibling queries name theirs byteSize.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSupportedProfiles([global::System.Runtime.InteropServices.In] sbyte currentOnly, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_PROFILE_TYPE")] global::System.IntPtr profileTypes, out uint validProfiles);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSupportedModePages([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_MODE_PAGE_REQUEST_TYPE")] IMAPI_MODE_PAGE_REQUEST_TYPE requestType, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_MODE_PAGE_TYPE")] global::System.IntPtr modePageTypes, out uint validPages);

        /// <summary>
        /// A buffer address used with the SendCommand methods must give zero when ANDed with this
        /// mask. For example, with mask 3, address 0x1004 gives 0 and is usable, while 0x1006 gives
        /// 2 and is not.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern uint GetByteAlignmentMask();

        /// <summary>
        /// This is the largest single transfer, in bytes, for a buffer that is not page aligned.
        /// Larger reads must be split; for example, 1,048,576 bytes with a 65,536-byte limit needs
        /// 16 commands.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern uint GetMaximumNonPageAlignedTransferSize();

        /// <summary>
        /// This larger limit applies only when the buffer starts on a page boundary; with 4096-byte
        /// pages, that means an address whose low 12 bits are zero.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern uint GetMaximumPageAlignedTransferSize();
    }

    /// <summary>
    /// Every property here is an explicit implementation of IMultisessionSequential, so code must
    /// cast to that interface to read them. None of them carries a DispId.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("27354122-7F64-5B0F-8F00-5D77AFBE261E")]
    public class MsftMultisessionSequentialClass : IMultisessionSequential2, MsftMultisessionSequential, IMultisessionSequential
    {
        /// <summary>
        /// Read this first; the addresses and free space below only matter when the current media
        /// state can take another session.
        /// </summary>
        extern bool global::IMAPI2.IMultisessionSequential.IsSupportedOnCurrentMediaState
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is the only property here with a setter, so it is the only state on this object a
        /// caller can change.
        /// </summary>
        extern bool global::IMAPI2.IMultisessionSequential.InUse
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Returns the recorder the values were read from, so they describe that drive's disc.
        /// </summary>
        extern global::IMAPI2.MsftDiscRecorder2 global::IMAPI2.IMultisessionSequential.ImportRecorder
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// True when the disc has no earlier data session, in which case the previous-session
        /// addresses describe no session.
        /// </summary>
        extern bool global::IMAPI2.IMultisessionSequential.IsFirstDataSession
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// These are sector addresses. With a start of 0 and a last written address of 22999, the
        /// previous session covers 22999 − 0 + 1 = 23000 sectors, or 23000 × 2048 = 47,104,000
        /// bytes.
        /// </summary>
        extern int global::IMAPI2.IMultisessionSequential.StartAddressOfPreviousSession
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is the last sector written in the previous session, inclusive, so session length is
        /// this value minus the start plus one.
        /// </summary>
        extern int global::IMAPI2.IMultisessionSequential.LastWrittenAddressOfPreviousSession
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The next session begins here. It can be larger than LastWrittenAddressOfPreviousSession
        /// + 1, because space between sessions is kept for session lead-out and lead-in.
        /// </summary>
        extern int global::IMAPI2.IMultisessionSequential.NextWritableAddress
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Free space is given in sectors, so bytes = sectors × 2048; for example, 100000 free
        /// sectors hold 204,800,000 bytes of data.
        /// </summary>
        extern int global::IMAPI2.IMultisessionSequential.FreeSectorsOnMedia
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Builds a raw CD image: AddTrack calls append tracks in order, optional pregap and subcode
    /// streams adjust the layout, and CreateResultImage returns the finished stream for the raw CD
    /// format writer.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("25983561-9D65-49CE-B335-40630D901227")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MsftRawCDImageCreatorClass : IRawCDImageCreator, MsftRawCDImageCreator
    {
        /// <summary>
        /// Call this after all tracks and extra streams are added. The returned IStream is what
        /// MsftDiscFormat2RawCDClass.WriteMedia or WriteMedia2 consumes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(512)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IStream CreateResultImage();

        /// <summary>
        /// Appends one track whose sectors are of dataType, with content taken from data, and
        /// returns an int for the new track.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(513)]
        public virtual extern int AddTrack([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.ComAliasName("IMAPI2.IMAPI_CD_SECTOR_TYPE")] IMAPI_CD_SECTOR_TYPE dataType, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStream data);

        /// <summary>
        /// Takes pregap content as a stream. Like AddTrack, it has to run before CreateResultImage
        /// so the data ends up in the image.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(514)]
        public virtual extern void AddSpecialPregap([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStream data);

        /// <summary>
        /// Adds a stream of R-W subcode data to the image, which also has to happen before
        /// CreateResultImage.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(515)]
        public virtual extern void AddSubcodeRWGenerator([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IStream subcode);
    }
}
