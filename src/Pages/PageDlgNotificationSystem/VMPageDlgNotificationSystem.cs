/*
 * View model of the notification list page: the notifications the host handed in.
 */
using System.Collections.Generic;
using MVShared.MView.BaseClasses;
using NotificationSystem;

namespace DlgManagerNS.Pages.PageDlgNotificationSystem
{
    public class VMPageDlgNotificationSystem : VMPageBase
    {
        public List<Notification> Notifications
        {
            get
            {
                return GetVML<VMLPageDlgNotificationSystem>().GetParam<DlgNotificationSystemParameter>().Notifications;
            }
        }
    }
}
