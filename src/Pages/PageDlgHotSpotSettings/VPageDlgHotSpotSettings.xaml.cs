/*
 * Builds the hotspot settings view. A PasswordBox cannot be bound, so its text is copied into the
 * view model on every change.
 */
using System.Windows;
using System.Windows.Controls;
using DlgManagerNS.Shared.MView;
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgHotSpotSettings
{
    public partial class VPageDlgHotSpotSettings : Page
    {
        private readonly VMPageDlgHotSpotSettings _vmPage;

        public VPageDlgHotSpotSettings(VMPageBase vmBase)
        {
            _vmPage = vmBase as VMPageDlgHotSpotSettings;
            InitializeComponent();

            rootElement.DataContext = _vmPage;

            DlgManagerVMStatic.ViewModelFactory.LanguageResourceManager.ChangeResourceDict(Resources.MergedDictionaries);
        }

        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            _vmPage.Password = ((PasswordBox)sender).Password;
        }
    }
}
