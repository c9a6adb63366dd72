/*
 * Builds the dial connection view: the offered connections as a list with the selection bound.
 */
using System.Windows.Controls;
using DlgManagerNS.Shared.MView;
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgDialConnection
{
    public partial class VPageDlgDialConnection : Page
    {
        public VPageDlgDialConnection(VMPageBase vmBase)
        {
            InitializeComponent();

            rootElement.DataContext = vmBase;

            DlgManagerVMStatic.ViewModelFactory.LanguageResourceManager.ChangeResourceDict(Resources.MergedDictionaries);
        }
    }
}
