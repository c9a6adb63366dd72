/*
 * Builds the error message view: the icon beside the message.
 */
using System.Windows.Controls;
using DlgManagerNS.Shared.MView;
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgErrorMessage
{
    public partial class VPageDlgErrorMessage : Page
    {
        public VPageDlgErrorMessage(VMPageBase vmBase)
        {
            InitializeComponent();

            // Only the root element gets the view model as its data context, not the page itself.
            rootElement.DataContext = vmBase;

            // This reads the factory that DlgManager.Init stored, so the view must be created
            // after that Init.
            DlgManagerVMStatic.ViewModelFactory.LanguageResourceManager.ChangeResourceDict(Resources.MergedDictionaries);
        }
    }
}
