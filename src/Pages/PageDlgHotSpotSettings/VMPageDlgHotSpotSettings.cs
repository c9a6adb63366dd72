/*
 * View model of the hotspot settings page: the header from the parameter, and the password the
 * view copies in as it is typed.
 */
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgHotSpotSettings
{
    public class VMPageDlgHotSpotSettings : VMPageBase
    {
        public string Header
        {
            get
            {
                return GetVML<VMLPageDlgHotSpotSettings>().param.Header;
            }
        }

        public string Password { get; set; }
    }
}
