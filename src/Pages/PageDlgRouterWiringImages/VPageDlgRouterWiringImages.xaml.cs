/*
 * Builds the router wiring view. The wiring art cannot be had, so RouterWiring.png beside it is a
 * blank placeholder picture.
 */
using System.Windows.Controls;
using DlgManagerNS.Shared.MView;
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgRouterWiringImages
{
    public partial class VPageDlgRouterWiringImages : Page
    {
        public VPageDlgRouterWiringImages(VMPageBase vmBase)
        {
            InitializeComponent();

            DataContext = vmBase;

            DlgManagerVMStatic.ViewModelFactory.LanguageResourceManager.ChangeResourceDict(Resources.MergedDictionaries);
        }
    }
}
