/*
 * View model behind the main window that exposes the image settings, a browse command and a create
 * command. Path, ISOPath, VolumeName and InProgress pass through to an ISO9660Client, so the
 * window, the client and the builder share one set of values. RcCreateISO sets InProgress, starts
 * creation in the background and hands over SetInProgressFalse as the completion callback. That
 * callback clears the flag under _Lock and sends a CanExecute refresh back to the dispatcher. Both
 * commands stay disabled while a run is in progress.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.IO;

namespace MyISO.ViewModel
{
    using Model.Client;
    using System.Windows.Forms;
    using System.Windows.Threading;

    public class MainViewModel : ViewModelBase
    {
        #region Fields

        ISO9660Client _ISO = new ISO9660Client();
        public volatile bool _InProgress = false;
        bool _IsBootable = false;
        string _BootFile = "D:\\Backup\\Windows\\boot\\etfsboot.com";
        object _Lock = new object();
        RelayCommand _RcCreateISO;
        AsyncCallback _Callback;
        RelayCommand _RcBrowse;
        /// <summary>
        /// Captured when the view model is built, so it belongs to the creating thread, normally
        /// the UI thread.
        /// </summary>
        Dispatcher _Dispatcher = Dispatcher.CurrentDispatcher;

        #endregion

        #region Properties

        internal ISO9660Client ISO
        {
            get
            {
                return _ISO;
            }
            set
            {
                _ISO = value;
            }
        }

        public bool InProgress
        {
            get
            {
                return _ISO.InProgress;
            }
            set
            {
                _ISO.InProgress = value;
                RaisePropertyChanged(() => InProgress);
            }
        }

        /// <summary>
        /// IsBootable and BootFile raise no change notification; they are read only when creation
        /// starts.
        /// </summary>
        public bool IsBootable
        {
            get
            {
                return _IsBootable;
            }
            set
            {
                _IsBootable = value;
            }
        }

        public string BootFile
        {
            get
            {
                return _BootFile;
            }
            set
            {
                _BootFile = value;
            }
        }

        public string Path
        {
            get
            {
                return _ISO.Path;
            }
            set
            {
                _ISO.Path = value;
                RaisePropertyChanged(() => Path);
            }
        }

        public string ISOPath
        {
            get
            {
                return _ISO.ISOPath;
            }
            set
            {
                _ISO.ISOPath = value;
                RaisePropertyChanged(() => ISOPath);
            }
        }

        public string VolumeName
        {
            get
            {
                return _ISO.VolumeName;
            }
            set
            {
                _ISO.VolumeName = value;
                RaisePropertyChanged(() => VolumeName);
            }
        }
        
        public RelayCommand RcCreateISO
        {
            get
            {
                // Built on first access and cached, so every binding sees one command instance
                // whose CanExecuteChanged reaches the same listeners.
                return _RcCreateISO ?? (_RcCreateISO = new RelayCommand(
                    StartCreation, () => CanCreateISO()));
            }
        }

        private bool CanCreateISO()
        {
            bool lResult;

            lock (_Lock)
            {
                lResult = !InProgress;
            }

            // All three strings must differ from string.Empty: for example VolumeName "DATA", Path
            // C:\Data and an unset ISOPath give false.
            lResult &= VolumeName != string.Empty && ISOPath != string.Empty && Path != string.Empty;

            return lResult;
        }

        public AsyncCallback Callback
        {
            get
            {
                return _Callback ?? (_Callback = SetInProgressFalse);
            }
            set
            {
                _Callback = value;
            }
        }

        /// <summary>
        /// Runs on the worker thread that finished CreateISO rather than on the UI thread, so the
        /// flag is cleared under the lock and the refresh goes through the dispatcher.
        /// </summary>
        private void SetInProgressFalse(IAsyncResult ar)
        {
            lock (_Lock)
            {
                InProgress = false;
            }

            // Both commands are told to re-query, on the thread that built the view model, so the
            // buttons enable again once creation has ended.
            _Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
            {
                RcBrowse.RaiseCanExecuteChanged();
                RcCreateISO.RaiseCanExecuteChanged();
            }));
        }

        private void StartCreation()
        {
            // Set before the background run starts, so CanCreateISO and CanBrowse already report
            // false when the commands next re-query.
            InProgress = true;

            // Passes this view model's Callback instead of the client's default, so the end of a
            // run also refreshes the commands.
            _ISO.StartCreation(Callback, IsBootable, BootFile);
        }

        public RelayCommand RcBrowse
        {
            get
            {
                return _RcBrowse ?? (_RcBrowse = new RelayCommand(
                    Browse, () => CanBrowse()));
            }
        }

        private bool CanBrowse()
        {
            lock (_Lock)
            {
                return !InProgress;
            }
        }

        private void Browse()
        {
            FolderBrowserDialog lDialog = new FolderBrowserDialog();

            DialogResult lResult = lDialog.ShowDialog();

            // Cancelling leaves Path as it was.
            if (lResult == DialogResult.OK)
            {
                Path = lDialog.SelectedPath;
            }

            lDialog.Dispose();
        }

        #endregion
    }
}
