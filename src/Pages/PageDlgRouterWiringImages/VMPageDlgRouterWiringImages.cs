/*
 * View model of the router wiring images page; the picture needs no data.
 */
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgRouterWiringImages
{
    public class VMPageDlgRouterWiringImages : VMPageBase
    {
    }
}
