/*
 * Runs the one-page error message dialog, which offers only its "OK" button.
 */
using System.Windows;
using MVShared.MView.BaseClasses;
using MVShared.MView.Helper;

namespace DlgManagerNS.Pages.PageDlgErrorMessage
{
    class VMLPageDlgErrorMessageManag : VMLPageManagBase
    {
        public override bool Create()
        {
            AddPage(new VMLPageDlgErrorMessage { _PM = this }, 0);
            OnRealizeBottomButton(NavigBottomBtnID.CancelButton, new NavigBottomParameter(null, Visibility.Collapsed, false));
            return SetActivePage(0, false);
        }
    }
}
