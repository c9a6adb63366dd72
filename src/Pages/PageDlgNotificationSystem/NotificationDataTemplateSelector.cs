/*
 * Chooses a WPF data template for a notification list item by its message type, with the three
 * candidate templates set as properties.
 */
namespace DlgManagerNS.Pages.PageDlgNotificationSystem
{
    using System.Windows;
    using System.Windows.Controls;
    using NotificationSystem;

    public class NotificationDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate DefaultTemplate { get; set; }
        public DataTemplate PushNotificationTemplate { get; set; }
        public DataTemplate NotificationWithHintTemplate { get; set; }


        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Anything that is not a Notification, or a notification of another type, gets
            // DefaultTemplate; if the chosen template property was never set, null is returned.
            DataTemplate template = DefaultTemplate;

            Notification notification = item as Notification;
            if (notification != null)
            {
                switch (notification.MessageType)
                {
                    case NotificationType.NetzAssistant:
                        template = NotificationWithHintTemplate;
                        break;
                    case NotificationType.PushNotification:
                        template = PushNotificationTemplate;
                        break;
                }
            }

            return template;
        }
    }


}
