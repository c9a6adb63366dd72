/*
 * The mini window's settings page: its check boxes set whether the window stays on top and
 * whether it shows in the taskbar.
 */
using System;
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgMiniNM
{
    public class VMLPageDlgMiniNMSettings : VMLPageBase
    {
        internal void ChangeTopmost(Nullable<bool> isTopmost)
        {
            _PM._vmlMainBase.Window.Topmost = isTopmost == true;
        }

        internal void ChangeShowInTaskbar(Nullable<bool> isShownInTaskbar)
        {
            _PM._vmlMainBase.Window.ShowInTaskbar = isShownInTaskbar == true;
        }
    }
}
