/*
 * The parameter of the notification list dialog: the notifications to list.
 */
using System.Collections.Generic;
using DlgManagerNS.Shared.Model;
using NotificationSystem;

namespace DlgManagerNS
{
    public class DlgNotificationSystemParameter : DlgManagerParameter
    {
        public List<Notification> Notifications { get; } = new List<Notification>();

        public DlgNotificationSystemParameter()
        {
            _startMode = DlgManagerStartMode.DlgNotificationSystem;
        }
    }
}
