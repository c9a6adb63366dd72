/*
 * The notification list page, which lists the notifications of the parameter.
 */
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgNotificationSystem
{
    public class VMLPageDlgNotificationSystem : VMLPageBase
    {
    }
}
