/*
 * Checks MainViewModel's two commands against its three text values and its InProgress flag.
 * RcCreateISO can run only when folder, volume name and ISO path are all non-empty and nothing is
 * in progress, and those values show up on lMVM.ISO.ISO. Setting InProgress disables RcCreateISO
 * and RcBrowse until Callback clears it. The last test really executes RcCreateISO and pumps a
 * dispatcher frame until CanExecuteChanged fires. It then checks the InProgress sequence, the
 * raising thread and the boot settings held in private fields.
 */
using MyISO.ViewModel;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Threading;
using Xunit;

namespace MyISO.Tests
{
    public class MainViewModelTests
    {
        static MainViewModel Filled()
        {
            // Built as MainWindow.xaml's DataContext builds it: the default constructor.
            MainViewModel lMVM = new MainViewModel();

            lMVM.Path = "/tmp/source";
            lMVM.VolumeName = "VOLUME";
            lMVM.ISOPath = "/tmp/out.iso";

            return lMVM;
        }

        [Fact]
        public void CreateISO_NeedsFolderVolumeNameAndISOPath_AndHandsThemToISO9660()
        {
            // A fresh view model has none of the three values, so it can't create. Each block
            // after it empties one value of an otherwise full model, showing that each value is
            // required on its own.
            Assert.False(new MainViewModel().RcCreateISO.CanExecute(null));

            MainViewModel lMVM = Filled();
            lMVM.Path = string.Empty;
            Assert.False(lMVM.RcCreateISO.CanExecute(null));

            lMVM = Filled();
            lMVM.VolumeName = string.Empty;
            Assert.False(lMVM.RcCreateISO.CanExecute(null));

            lMVM = Filled();
            lMVM.ISOPath = string.Empty;
            Assert.False(lMVM.RcCreateISO.CanExecute(null));

            lMVM = Filled();
            Assert.True(lMVM.RcCreateISO.CanExecute(null));
            Assert.Equal("/tmp/source", lMVM.ISO.ISO.Path);
            Assert.Equal("VOLUME", lMVM.ISO.ISO.VolumeName);
            Assert.Equal("/tmp/out.iso", lMVM.ISO.ISO.ISOPath);
        }

        [Fact]
        public void InProgress_BlocksBothCommands_UntilTheCallbackEndsIt()
        {
            MainViewModel lMVM = Filled();

            // Setting InProgress directly, without executing anything, is enough to disable both
            // commands.
            lMVM.InProgress = true;
            Assert.False(lMVM.RcCreateISO.CanExecute(null));
            Assert.False(lMVM.RcBrowse.CanExecute(null));

            // Callback(null) is the end-of-run path: it clears InProgress and makes both commands
            // executable again.
            lMVM.Callback(null);

            Assert.False(lMVM.InProgress);
            Assert.True(lMVM.RcCreateISO.CanExecute(null));
            Assert.True(lMVM.RcBrowse.CanExecute(null));
        }

        [Fact]
        public void CreateISO_Execute_HandsOnBootSettings_AndEndsThroughTheCallback()
        {
            MainViewModel lMVM = Filled();
            lMVM.IsBootable = false;
            lMVM.BootFile = "/tmp/etfsboot.com";

            List<bool> lStates = new List<bool>();
            Dispatcher lDispatcher = Dispatcher.CurrentDispatcher;
            DispatcherFrame lFrame = new DispatcherFrame();
            Thread lRaisedOn = null;
            // If CanExecuteChanged is never raised, PushFrame below never returns, and the test
            // hangs instead of failing.
            lMVM.RcCreateISO.CanExecuteChanged += (s, e) =>
            {
                lRaisedOn = Thread.CurrentThread;
                // Ends the pump below, on whichever thread the event is raised.
                lDispatcher.BeginInvoke(DispatcherPriority.Normal, new System.Action(() => lFrame.Continue = false));
            };
            lMVM.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "InProgress")
                {
                    // The lock guards lStates in case PropertyChanged is raised off the test
                    // thread while the work runs. Execute sets true first and the callback sets
                    // false, so the list ends as true, false.
                    lock (lStates) lStates.Add(lMVM.InProgress);
                }
            };

            lMVM.RcCreateISO.Execute(null);

            // There is no IMAPI2 image service here, so CreateISO fails at once; the callback
            // still runs, and the buttons re-query on the thread that built the view model.
            Dispatcher.PushFrame(lFrame);
            // lRaisedOn is compared by identity with the thread that built the view model and ran
            // PushFrame.
            Assert.Same(Thread.CurrentThread, lRaisedOn);
            lock (lStates) Assert.Equal(new[] { true, false }, lStates);
            Assert.False(lMVM.InProgress);
            Assert.True(lMVM.RcCreateISO.CanExecute(null));

            object lISO = lMVM.ISO.ISO;
            BindingFlags lFlags = BindingFlags.Instance | BindingFlags.NonPublic;
            // Boot settings are read from ISO's private fields _Bootable and _BootFile by
            // reflection. Renaming those fields breaks this test at run time, not the build.
            Assert.False((bool)lISO.GetType().GetField("_Bootable", lFlags).GetValue(lISO));
            Assert.Equal("/tmp/etfsboot.com", lISO.GetType().GetField("_BootFile", lFlags).GetValue(lISO));
        }
    }
}
