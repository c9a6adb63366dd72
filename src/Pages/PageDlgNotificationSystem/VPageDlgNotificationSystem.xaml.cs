/*
 * Builds the notification list view: each notification is shown through the template that
 * NotificationDataTemplateSelector picks for its type, with its icon and text.
 */
using System.Windows.Controls;
using DlgManagerNS.Shared.MView;
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgNotificationSystem
{
    public partial class VPageDlgNotificationSystem : Page
    {
        public VPageDlgNotificationSystem(VMPageBase vmBase)
        {
            InitializeComponent();

            rootElement.DataContext = vmBase;

            DlgManagerVMStatic.ViewModelFactory.LanguageResourceManager.ChangeResourceDict(Resources.MergedDictionaries);
        }
    }
}
