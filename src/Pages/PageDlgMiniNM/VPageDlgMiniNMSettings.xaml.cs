/*
 * Builds the mini window's settings view: the two check boxes and the OK button, whose command
 * binding comes from the view model.
 */
using System.Windows.Controls;
using DlgManagerNS.Shared.MView;
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgMiniNM
{
    public partial class VPageDlgMiniNMSettings : Page
    {
        public VPageDlgMiniNMSettings(VMPageBase vmBase)
        {
            VMPageDlgMiniNMSettings vmPage = vmBase as VMPageDlgMiniNMSettings;
            InitializeComponent();

            rootElement.DataContext = vmPage;

            DlgManagerVMStatic.ViewModelFactory.LanguageResourceManager.ChangeResourceDict(Resources.MergedDictionaries);

            CommandBindings.Add(vmPage.BindingCMDOK);
        }
    }
}
