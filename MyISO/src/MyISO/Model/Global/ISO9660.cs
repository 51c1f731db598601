/*
 * Builds a UDF disc image from a source folder with the Windows IMAPI2 file-system COM objects and
 * writes it to a file. Callers set Path, ISOPath and VolumeName, then call StartCreation, which
 * stores the boot settings and runs CreateISO on a thread-pool thread through an asynchronous
 * delegate call, invoking the given callback when it returns. CreateISO builds the image, can
 * attach a boot image loaded through an ADODB stream, copies the result into a file stream from
 * SHCreateStreamOnFile, releases the COM objects and clears InProgress. Errors are caught, stored
 * in LastException and shown in a message box.
 */
namespace MyISO.Model.Global
{
    using ADODB;
    using IMAPI2FS;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System;
    using System.IO;
    using System.Reflection;
    using System.Windows;
    using IStream = System.Runtime.InteropServices.ComTypes.IStream;

    class ISO9660
    {
        #region Delegates

        private delegate void DCreateISO();

        #endregion

        #region Win32 Interop

        /// <summary>
        /// PreserveSig = false turns a failing HRESULT from the shell call into a thrown exception,
        /// which CreateISO catches.
        /// </summary>
        [DllImport("shlwapi.dll", EntryPoint = "SHCreateStreamOnFileW", CharSet = CharSet.Unicode,
        ExactSpelling = true, PreserveSig = false, SetLastError = false)]
        private static extern void SHCreateStreamOnFile(string fileName, uint mode, ref IStream stream);

        /// <summary>
        /// Constants that can be included in the STGM enumeration.
        /// </summary>
        [Flags]
        public enum StgmConstants
        {
            STGM_READ               = 0x0,
            STGM_WRITE              = 0x00000001,
            STGM_READWRITE          = 0x00000002,
            STGM_SHARE_DENY_NONE    = 0x00000040,
            STGM_SHARE_DENY_READ    = 0x00000030,
            STGM_SHARE_DENY_WRITE   = 0x00000020,
            STGM_SHARE_EXCLUSIVE    = 0x00000010,
            STGM_PRIORITY           = 0x00040000,
            STGM_CREATE             = 0x00001000,
            STGM_CONVERT            = 0x00020000,
            STGM_FAILIFTHERE        = 0x00000000,
            STGM_DIRECT             = 0x00000000,
            STGM_TRANSACTED         = 0x00010000,
            STGM_NOSCRATCH          = 0x00100000,
            STGM_NOSNAPSHOT         = 0x00200000,
            STGM_SIMPLE             = 0x08000000,
            STGM_DIRECT_SWMR        = 0x00400000,
            STGM_DELETEONRELEASE    = 0x04000000,
        }

        #endregion

        #region Fields

        DCreateISO _CreateFile;
        string _Path = string.Empty;
        string _ISOPath = string.Empty;
        string _VolumeName = string.Empty;
        /// <summary>
        /// Every StartCreation call overwrites this, so the initial value matters only if CreateISO
        /// is called directly.
        /// </summary>
        bool _Bootable = true;
        string _BootFile = string.Empty;

        #endregion

        #region Constructor

        public ISO9660()
        {
        }

        #endregion

        #region Properties

        private DCreateISO CreateFile
        {
            get
            {
                // Cached so StartCreation reuses one delegate bound to this instance's CreateISO.
                return _CreateFile ?? (_CreateFile = CreateISO);
            }
        }

        public bool InProgress
        {
            get;
            set;
        }

        public string Path
        {
            get
            {
                return _Path;
            }
            set
            {
                _Path = value;
            }
        }

        public string ISOPath
        {
            get
            {
                return _ISOPath;
            }
            set
            {
                _ISOPath = value;
            }
        }

        public string VolumeName
        {
            get
            {
                return _VolumeName;
            }
            set
            {
                _VolumeName = value;
            }
        }

        #endregion

        #region Methods

        public void CreateISO()
        {
            // Passed to Stat so the returned STATSTG carries no name, leaving no string to free;
            // only cbSize is used.
            const uint STATFLAG_NONAME = 1;

            MsftFileSystemImage lImage = new MsftFileSystemImage();

            // Disk defaults are applied first, and the later FileSystemsToCreate assignment then
            // replaces the file-system choice with UDF alone.
            lImage.ChooseImageDefaultsForMediaType(IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_DISK);

            lImage.VolumeName = _VolumeName;

            // The boot stream is created even when not bootable; it is released with the image
            // stream.
            ADODB.Stream lBootStream = new ADODB.Stream();

            if (_Bootable)
            {
                BootOptions lOptions = new BootOptions();

                lOptions.PlatformId = PlatformId.PlatformX86;
                lOptions.Manufacturer = "Microsoft";
                lOptions.Emulation = EmulationType.EmulationNone;
                                
                // With no source, the ADODB stream opens empty in memory; it must be open and set
                // to binary before LoadFromFile reads the boot file into it.
                lBootStream.Open(Type.Missing, ConnectModeEnum.adModeUnknown, StreamOpenOptionsEnum.adOpenStreamUnspecified, "", "");
                lBootStream.Type = StreamTypeEnum.adTypeBinary;
                lBootStream.LoadFromFile(_BootFile);

                // The cast presents the loaded ADODB stream as a COM stream so AssignBootImage can
                // read the boot file's bytes.
                lOptions.AssignBootImage((FsiStream)lBootStream);
                lImage.BootImageOptions = lOptions;
            }

            lImage.FileSystemsToCreate = FsiFileSystems.FsiFileSystemUDF;

            // With false, the folder's contents land at the image root rather than the folder
            // itself: for Path C:\Data holding a.txt, the image contains \a.txt.
            lImage.Root.AddTree(_Path, false);
            IFileSystemImageResult lResult = lImage.CreateResultImage();
            FsiStream lStream = lResult.ImageStream;
            IStream lOutput = null;

            if (lStream != null)
            {
                tagSTATSTG lStat;
                      
                lStream.Stat(out lStat, STATFLAG_NONAME);
                // STGM_CREATE replaces an existing file at ISOPath; STGM_SHARE_DENY_WRITE keeps
                // other writers out while the copy runs. A failure leaves lOutput null, so the
                // image is still released.
                try
                {
                    // The flags combine as 0x00001000 | 0x00000001 | 0x00000020 = 0x00001021.
                    SHCreateStreamOnFile(_ISOPath, (uint)(StgmConstants.STGM_CREATE |
                        StgmConstants.STGM_WRITE | StgmConstants.STGM_SHARE_DENY_WRITE),
                        ref lOutput);
                }
                catch (Exception e)
                {
                    // Only the latest failure is kept; a later catch in the same run replaces it.
                    LastException = e;
                    MessageBox.Show(e.Message);
                }

                if (lOutput != null)
                {
                    try
                    {
                        _ULARGE_INTEGER lWritten, lRead;
                        // Copies cbSize bytes, the whole image length reported by Stat, into the
                        // file stream, which the cast presents to IMAPI as an FsiStream.
                        lStream.RemoteCopyTo((FsiStream)lOutput, lStat.cbSize, out lRead, out lWritten);

                        MessageBox.Show("ISO file created. Releasing lock on files.");
                    }
                    catch (Exception e)
                    {
                        LastException = e;
                        MessageBox.Show(e.Message);
                    }
                    finally
                    {
                        // Give the filestream a chance to commit (or write) to the disk
                        lOutput.Commit(0);
                        // The output stream is committed with the default mode and released first;
                        // the later calls free the result stream, the result, the image and the
                        // boot stream.
                        Marshal.FinalReleaseComObject(lOutput);

                        MessageBox.Show("Files released");

                        Marshal.FinalReleaseComObject(lStream);
                        Marshal.FinalReleaseComObject(lResult);
                        Marshal.FinalReleaseComObject(lImage);
                        Marshal.FinalReleaseComObject(lBootStream);
                    }
                }
                else
                {
                    // Reached when opening the output file failed; the image objects are still
                    // freed and nothing is written.
                    Marshal.FinalReleaseComObject(lStream);
                    Marshal.FinalReleaseComObject(lResult);
                    Marshal.FinalReleaseComObject(lImage);
                    Marshal.FinalReleaseComObject(lBootStream);
                }
            }
            else
            {
                Marshal.FinalReleaseComObject(lResult);
                Marshal.FinalReleaseComObject(lImage);
            }

            // Sets the shared flag directly, with no change notification; the callback given to
            // StartCreation runs after this method returns.
            InProgress = false;

            return;
        }

        /// <summary>
        /// Walks an image directory tree recursively. An item counts as a folder when _Path joined
        /// to its image path names an existing directory on disk, and as a file otherwise. For each
        /// file it adds one reference to the data stream, calls Release until the count reaches
        /// zero, then releases the managed wrapper. An error on one file is shown and the walk goes
        /// on.
        /// </summary>
        private void ReleaseLockOnFiles(IFsiDirectoryItem RootItem)
        {
            if (RootItem != null)
            {
                DirectoryInfo lDirectoryInfo = null;

                foreach (IFsiItem lItem in RootItem)
                {
                    lDirectoryInfo = new DirectoryInfo(_Path + lItem.FullPath);

                    if (!lDirectoryInfo.Exists)
                    {
                        IFsiFileItem lFileItem = (IFsiFileItem)lItem;

                        try
                        {
                            FsiStream lStream = lFileItem.Data;

                            IntPtr lPtr = Marshal.GetIUnknownForObject(lStream);

                            int lRefCount = Marshal.AddRef(lPtr);
                            while (lRefCount > 0)
                            {
                                lRefCount = Marshal.Release(lPtr);
                            }

                            Marshal.FinalReleaseComObject(lStream);
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show(e.Message);
                        }
                    }
                    else
                    {
                        ReleaseLockOnFiles((IFsiDirectoryItem)lItem);
                    }
                }

            }
        }

        public Exception LastException { get; set; }

        /// <summary>
        /// The boot settings are stored first because CreateISO reads them from fields on the
        /// worker thread; the null state argument leaves the callback's AsyncState null.
        /// </summary>
        internal void StartCreation(AsyncCallback Callback, bool IsBootable, string BootFile)
        {
            _Bootable = IsBootable;
            _BootFile = BootFile;

            CreateFile.BeginInvoke(Callback, null);
        }

        #endregion
    }
}
