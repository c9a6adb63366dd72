/*
 * The router wiring images page, which only shows the wiring picture, and the page ids of its
 * dialog.
 */
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgRouterWiringImages
{
    public enum EDlgRouterWiringImagesPage
    {
        PageRouterWiringImages
    }

    public class VMLPageDlgRouterWiringImages : VMLPageBase
    {
    }
}
