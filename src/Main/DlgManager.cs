/*
 * Starts a dialog for a host: Init creates the page manager that the parameter's start mode names,
 * the view model factory and the dialog window, joins them and lets the manager create its pages;
 * ShowDialog shows the window modally, and the result comes back in the parameter.
 */
using System.Windows;
using DlgManagerNS.Pages.PageDlgConnectionStatistics;
using DlgManagerNS.Pages.PageDlgDialConnection;
using DlgManagerNS.Pages.PageDlgErrorMessage;
using DlgManagerNS.Pages.PageDlgHotSpotSettings;
using DlgManagerNS.Pages.PageDlgMiniNM;
using DlgManagerNS.Pages.PageDlgNotificationSystem;
using DlgManagerNS.Pages.PageDlgRouterWiringImages;
using DlgManagerNS.Shared.Model;
using DlgManagerNS.Shared.MView;
using MVShared.MView;
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Main
{
    /// <summary>
    /// A host must call Init, then call ShowDialog only if Init returned true, and call Cleanup
    /// last, which is the order RunDialog follows.
    /// </summary>
    public class DlgManager
    {
        private readonly Window _owner;
        private readonly DlgManagerParameter _parameter;
        private VMLPageManagBase _pageManager;
        private VMLMainBase _vmlMain;

        public DlgManager(Window owner, DlgManagerParameter parameter)
        {
            _owner = owner;
            _parameter = parameter;
        }

        public bool Init()
        {
            // A start mode with no case below, such as None, makes Init return false before any
            // window or factory is touched.
            _pageManager = CreatePageManager(_parameter._startMode);
            if (_pageManager == null)
                return false;

            var factory = new ViewModelFactory(_parameter);
            // The factory is stored statically before the pages are created because view
            // constructors read it for their language resources. Each Init overwrites it, so it
            // belongs to the dialog started last.
            DlgManagerVMStatic.ViewModelFactory = factory;
            _vmlMain = new VMLMainBase(_pageManager);
            _pageManager._ivmFactory = factory;
            // The manager and the main logic are joined both ways before Create, so that pages can
            // reach the window through _PM._vmlMainBase.
            _pageManager._vmlMainBase = _vmlMain;

            Window window = _vmlMain.Window;
            window.Owner = _owner;
            window.Title = _parameter._windowTitle;
            // With the parameter defaults, WidthAndHeight and a Width of NaN, the window sizes
            // itself to its page.
            window.SizeToContent = _parameter.SizeToContent;
            window.Width = _parameter.Width;
            window.MinHeight = _parameter.MinHeight;

            // The manager's Create result is passed straight back as the result of Init.
            return _pageManager.Create();
        }

        private static VMLPageManagBase CreatePageManager(DlgManagerStartMode startMode)
        {
            switch (startMode)
            {
                case DlgManagerStartMode.DlgHotSpotSettings:
                    return new VMLPageDlgHotSpotSettingsManag();
                case DlgManagerStartMode.DlgRouterWiringImages:
                    return new VMLPageDlgRouterWiringImagesManag();
                case DlgManagerStartMode.DlgConnectionStatistics:
                    return new VMLPageDlgConnectionStatisticsManag();
                case DlgManagerStartMode.DlgDialConnection:
                    return new VMLPageDlgDialConnectionManag();
                case DlgManagerStartMode.DlgErrorMessage:
                    return new VMLPageDlgErrorMessageManag();
                case DlgManagerStartMode.DlgMiniNM:
                    return new VMLPageDlgMiniNMManag();
                case DlgManagerStartMode.DlgNotificationSystem:
                    return new VMLPageDlgNotificationSystemManag();
                default:
                    return null;
            }
        }

        public void ShowDialog()
        {
            // This blocks until the window closes, and by then the pages have written their
            // results into the parameter.
            _vmlMain.Window.ShowDialog();
        }

        public void Cleanup()
        {
            // The null check covers an Init that stopped at an unknown start mode.
            if (_pageManager != null)
                _pageManager.Cleanup();
        }
    }
}
