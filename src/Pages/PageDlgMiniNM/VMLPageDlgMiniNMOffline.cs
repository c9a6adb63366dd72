/*
 * Drives the offline variant of the compact mini window page: when the page becomes active it
 * reads internet availability from the app model and sets its view model to the yellow (unknown)
 * or offline state, then listens for availability changes until the page is deactivated. The app
 * model is the running WPF application cast to ITAHMAppModelMain in OnInitPage, so OnInitPage must
 * run before any other member. Every wizard lifecycle callback is forwarded to the page manager
 * with this page as argument. The action methods hand setup, browser, main view and close requests
 * to the app model, or switch the manager to the settings page.
 */
using MCommon;
using MVShared;
using MVShared.MView;
using MVShared.MView.BaseClasses;
using MVShared.MView.Helper;
using MVShared.Model;
using System;
using System.Windows.Controls;
using System.Windows.Threading;

namespace DlgManagerNS.Pages.PageDlgMiniNM
{
    public class VMLPageDlgMiniNMOffline : VMLPageBase
    {
        private ModelMain _modelMain;
        private ITAHMAppModelMain _tahmAppModelMain;

        public DlgMiniNMParameter param
        {
            get
            {
                return GetParam<DlgMiniNMParameter>();
            }
        }
        public VMPageDlgMiniNMOffline vm
        {
            get
            {
                return GetVM<VMPageDlgMiniNMOffline>();
            }
        }

        #region VMLPageBase

        public override void OnInitPage()
        {
            // Both fields stay null until this runs; the cast yields null if the current
            // application does not implement ITAHMAppModelMain, and the next line would then
            // throw.
            _tahmAppModelMain = System.Windows.Application.Current as
                        ITAHMAppModelMain;

            _modelMain = _tahmAppModelMain.GetModelMain();

            base.OnInitPage();
            this.PageCalledOnInitPage(this);
        }

        public override bool OnSetActive()
        {               
            // The state is checked once right away and again through the dispatcher queue, so the
            // view gets a value now and a second look after pending UI work has run.
            CheckAndSetOnlineState();

            _guiDispatcher.BeginInvoke(DispatcherPriority.Normal, (DispatcherOperationCallback)delegate
            {
                CheckAndSetOnlineState();
                return null;
            }, null);

            // Subscribed here and removed in OnKillActive; each activation must be paired with a
            // kill, otherwise the handler is attached twice.
            _modelMain.INetAvailableStateChanged += _modelMain_INetAvailableStateChanged;

            return this.PageCalledOnSetActive(this);
        }

        public override void OnShowPage()
        {
            this.PageCalledOnShowPage(this);
        }       
        public override bool OnKillActive()
        {
            _modelMain.INetAvailableStateChanged -= _modelMain_INetAvailableStateChanged;

            return this.PageCalledOnKillActive(this);
        }
        public override void OnHidePage()
        {
            this.PageCalledOnHidePage(this);
        }
        public override void OnCleanupPage()
        {
            this.PageCalledOnCleanupPage(this);
        }
        public override bool OnQueryIsModified()
        {
            return this.PageCalledOnQueryIsModified(this);
        }
        public override bool OnQueryCancel()
        {
            return this.PageCalledOnQueryCancel(this);
        }
        public override void OnCancel()
        {
            this.PageCalledOnCancel(this);
        }
        public override bool OnApply()
        {
            return this.PageCalledOnApply(this);
        }
        public override void OnOK()
        {
            this.PageCalledOnOK(this);
        }
        public override bool OnNext()
        {
            return this.PageCalledOnNext(this);
        }
        public override bool OnBack()
        {
            return this.PageCalledOnBack(this);
        }
        public override bool OnFinish()
        {
            return this.PageCalledOnFinish(this);
        }
        #endregion

        /// <summary>
        /// The view update is queued on the GUI dispatcher so it runs on that thread whatever
        /// thread raises the event; null shows yellow, false shows offline, and true leaves the
        /// view unchanged.
        /// </summary>
        void _modelMain_INetAvailableStateChanged(object sender, MISCBCustomEventArgs<Nullable<bool>> e)
        {
            _guiDispatcher.BeginInvoke(DispatcherPriority.Normal, (DispatcherOperationCallback)delegate
            {
                if (!e.Data.HasValue)
                    vm.SetStateYellow();
                else
                {
                    if (e.Data.Value == false)
                        vm.SetStateOffline();
                }

                return null;
            }, null);
        }

        internal void StartWizAcc()
        {
            _tahmAppModelMain.WizAccCall(MainWindowType.MiniNM);
        }

        internal void NewConnection()
        {
            _tahmAppModelMain.BrowserStarterWithDialing("http://www.portal.example/service/redir/netzmanager_internet_button_107.htm", null);
        }

        internal void OpenNM()
        {
            ((IAppXWindowHandling)_tahmAppModelMain).TryToSwitchToMainView(true);
        }

        internal void OpenSettings()
        {
            _PM.SetActivePage((int)EDlgMiniNMView.Settings, false, true);
        }

        internal void CloseMiniNM ()
        {
            ((IAppXWindowHandling)_tahmAppModelMain).MiniNMCloseClicked();
        }

        internal void CMDSwitchToMainView ()
        {
            IAppXWindowHandling tahmAppModel = System.Windows.Application.Current as
                IAppXWindowHandling;
            tahmAppModel.TryToSwitchToMainView(true);
        }

        /// <summary>
        /// Same mapping as the event handler, but read directly from the app model: null gives
        /// yellow, false gives offline, true keeps the current view state.
        /// </summary>
        private void CheckAndSetOnlineState()
        {
            Nullable<bool> result = _tahmAppModelMain.IsINetAvailable();
            if (!result.HasValue)
                vm.SetStateYellow();
            else
            {
                if (result.Value == false)
                    vm.SetStateOffline();
            }
        }
    }
}
