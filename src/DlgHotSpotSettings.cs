/*
 * Starts the hotspot settings dialog through DlgManager and returns its result. The parameter
 * object is shared with the dialog manager, which writes Result into it, so the result is read
 * from there after the modal call returns.
 */
using System.Windows;
using MVShared;
using DlgManagerNS.Shared.Model;
using DlgManagerNS.Main;
using DlgManagerNS.Shared.MView;
using System.Windows.Interop;

namespace DlgManagerNS
{
    public class DlgHotSpotSettings : DlgStarterBase
    {
        private DlgHotSpotSettingsParameter _parameter;

        public DlgHotSpotSettings(Window owner)
        {
            _parameter = new DlgHotSpotSettingsParameter();
            _dlgManager = new DlgManager(owner, _parameter);
        }

        public bool Init()
        {
            return _dlgManager.Init();
        }
        

        protected DlgHotSpotSettingsResult ShowDialog()
        {
            _dlgManager.ShowDialog();
            return _parameter.Result;
        }

        /// <summary>
        /// Cleanup runs whether or not Init succeeded; when Init fails, the dialog is not shown and
        /// None is returned.
        /// </summary>
        public static DlgHotSpotSettingsResult Show(Window owner)
        {
            DlgHotSpotSettingsResult dlgResult = DlgHotSpotSettingsResult.None;

            DlgHotSpotSettings dlgSettings = new DlgHotSpotSettings(owner);

            if (dlgSettings.Init())
            {                
                dlgResult = dlgSettings.ShowDialog();
            }

            dlgSettings.Cleanup();

            return dlgResult;
        }

        /// <summary>
        /// The values travel in the shared parameter, so they must be set before ShowDialog; the
        /// static Show creates its own instance and keeps the defaults.
        /// </summary>
        public void SetInformation(string title, string header)
        {
            _parameter._windowTitle = title;
            _parameter.Header = header;
        }
    }

    public class DlgHotSpotSettingsParameter : DlgManagerParameter
    {
        public DlgHotSpotSettingsResult Result
        {
            get;
            set;
        }

        public string Header
        {
            get;
            set;
        }

        public string Password
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults: a width of 570, a height sized to content but at least 150, and the window
        /// title set here.
        /// </summary>
        public DlgHotSpotSettingsParameter()
        {
            _startMode = DlgManagerStartMode.DlgHotSpotSettings;
            _windowTitle = "Netzmanager";
            SizeToContent = SizeToContent.Height;
            Width = 570;
            MinHeight = 150;
        }
    }
}
