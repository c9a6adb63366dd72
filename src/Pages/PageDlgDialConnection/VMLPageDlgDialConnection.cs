/*
 * The dial connection page: a chosen connection switches the manager's "Verbinden" button on, no
 * choice switches it off, and OK writes the choice into the parameter. Also the page ids of its
 * dialog.
 */
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgDialConnection
{
    public enum DlgDialConnectionPages
    {
        VMLPageDlgDialConnection
    }

    public class VMLPageDlgDialConnection : VMLPageBase
    {
        public DlgDialConnectionParameter param
        {
            get
            {
                return GetParam<DlgDialConnectionParameter>();
            }
        }

        internal void SelectionChanged(string connection)
        {
            var manager = (VMLPageDlgDialConnectionManag)_PM;
            if (connection != null)
                manager.EnableCommitButton();
            else
                manager.DisableCommitButton();
        }

        public override void OnOK()
        {
            param.SelectedConnection = GetVM<VMPageDlgDialConnection>().SelectedConnection.Value;
            base.OnOK();
        }
    }
}
