/*
 * Builds the offline mini view. The page binds its root grid to the view model, lets the language
 * resource manager update its merged dictionaries, and registers the view model's command
 * bindings.
 */
using System.Windows.Controls;
using DlgManagerNS.Shared.MView;
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgMiniNM {
	/// <summary>
	/// Interaction logic for VPageDlgMiniNMOffline.xaml
	/// </summary>
	public partial class VPageDlgMiniNMOffline :Page  {
		public VPageDlgMiniNMOffline(VMPageBase vmBase) {
			// vmBase must be a VMPageDlgMiniNMOffline; otherwise vmPage is null and reading its
			// first command binding throws.
			VMPageDlgMiniNMOffline vmPage = vmBase as VMPageDlgMiniNMOffline;
			InitializeComponent();

			rootElement.DataContext = vmPage;

			DlgManagerVMStatic.ViewModelFactory.LanguageResourceManager.ChangeResourceDict(Resources.MergedDictionaries);
			// bind commands

			CommandBindings.Add(vmPage.BindingCMDNewConnection);
			CommandBindings.Add(vmPage.BindingCMDStartWizAcc);
			CommandBindings.Add(vmPage.BindingCMDOpenNM);
			CommandBindings.Add(vmPage.BindingCMDOpenSettings);
			CommandBindings.Add(vmPage.BindingCMDCloseMiniNM);
			CommandBindings.Add(vmPage.BindingCMDSwitchToMainView);
		}
	}
}
