/*
 * Wraps an ISO9660 builder in an MvvmLight view-model base so its settings can raise change
 * notifications. Each public property reads and writes the wrapped object's value directly and
 * then announces the change. Only the builder and an optional callback are stored here.
 * StartCreation passes the caller's callback through; the builder runs the work in the background
 * and calls the callback when done.
 */
using GalaSoft.MvvmLight;
using MyISO.Model.Global;
using System;

namespace MyISO.Model.Client
{
    class ISO9660Client : ViewModelBase
    {
        #region Fields

        ISO9660 _ISO;
        AsyncCallback _Callback; 

        #endregion

        #region Properties

        internal ISO9660 ISO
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

        /// <summary>
        /// The flag lives in the wrapped builder, which also clears it itself at the end of a run
        /// without any notification.
        /// </summary>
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

        #endregion

        #region Constructor

        public ISO9660Client()
            : base()
        {
            // Created here so every property getter has a builder to read from; assigning null to
            // ISO would make those getters throw.
            _ISO = new ISO9660();
        }

        #endregion

        #region Methods

        public AsyncCallback Callback
        {
            get
            {
                // Falls back lazily to CreationFinished, which clears InProgress through the
                // notifying setter.
                return _Callback ?? (_Callback = CreationFinished);
            }
            set
            {
                _Callback = value;
            }
        }

        private void CreationFinished(IAsyncResult ar)
        {
            InProgress = false;
        }

        public void StartCreation(AsyncCallback cb, bool IsBootable, string BootFile)
        {
            _ISO.StartCreation(cb, IsBootable, BootFile);
        }

        #endregion
    }
}
