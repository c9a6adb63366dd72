/*
 * Runs the one-page notification list dialog, which offers only its "Schließen" button.
 */
using System.Windows;
using MVShared.MView.BaseClasses;
using MVShared.MView.Helper;

namespace DlgManagerNS.Pages.PageDlgNotificationSystem
{
    class VMLPageDlgNotificationSystemManag : VMLPageManagBase
    {
        public override bool Create()
        {
            AddPage(new VMLPageDlgNotificationSystem { _PM = this }, 0);
            // The finish button is relabelled "Schließen", made visible and enabled, so it is the
            // only way to close the dialog.
            OnRealizeBottomButton(NavigBottomBtnID.FinishButton, new NavigBottomParameter("Schließen", Visibility.Visible, true, true));
            // The cancel button is collapsed and disabled.
            OnRealizeBottomButton(NavigBottomBtnID.CancelButton, new NavigBottomParameter(null, Visibility.Collapsed, false));
            // The result of activating page 0 becomes the result of Create.
            return SetActivePage(0, false);
        }
    }
}
