/*
 * Runs the one-page hotspot settings dialog with the window's default buttons, "OK" and
 * "Abbrechen".
 */
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgHotSpotSettings
{
    class VMLPageDlgHotSpotSettingsManag : VMLPageManagBase
    {
        public override bool Create()
        {
            AddPage(new VMLPageDlgHotSpotSettings { _PM = this }, 0);
            return SetActivePage(0, false);
        }
    }
}
