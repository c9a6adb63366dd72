/*
 * Builds the connection statistics view: a list of the statistics' names and values.
 */
using System.Windows.Controls;
using DlgManagerNS.Shared.MView;
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgConnectionStatistics
{
    public partial class VPageDlgConnectionStatistics : Page
    {
        public VPageDlgConnectionStatistics(VMPageBase vmBase)
        {
            InitializeComponent();

            rootElement.DataContext = vmBase;

            DlgManagerVMStatic.ViewModelFactory.LanguageResourceManager.ChangeResourceDict(Resources.MergedDictionaries);
        }
    }
}
