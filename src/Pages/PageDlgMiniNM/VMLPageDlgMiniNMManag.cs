/*
 * Runs the mini window: the offline page and the settings page, with no bottom buttons. It starts
 * on the offline page, which SetOnlineStatePage brings back, killing the page that was active when
 * asked to. Also the page ids of the mini window.
 */
using System.Windows;
using MVShared.MView.BaseClasses;
using MVShared.MView.Helper;

namespace DlgManagerNS.Pages.PageDlgMiniNM
{
    public enum EDlgMiniNMView
    {
        Offline,
        Settings
    }

    class VMLPageDlgMiniNMManag : VMLPageManagBase
    {
        public override bool Create()
        {
            AddPage(new VMLPageDlgMiniNMOffline { _PM = this }, (int)EDlgMiniNMView.Offline);
            AddPage(new VMLPageDlgMiniNMSettings { _PM = this }, (int)EDlgMiniNMView.Settings);

            NavigBottomParameter collapsed = new NavigBottomParameter(null, Visibility.Collapsed, false);
            OnRealizeBottomButton(NavigBottomBtnID.CommitButton, collapsed);
            OnRealizeBottomButton(NavigBottomBtnID.ApplyButton, collapsed);
            OnRealizeBottomButton(NavigBottomBtnID.FinishButton, collapsed);
            OnRealizeBottomButton(NavigBottomBtnID.CancelButton, collapsed);

            return SetOnlineStatePage(false);
        }

        public bool SetOnlineStatePage(bool killActive)
        {
            return SetActivePage((int)EDlgMiniNMView.Offline, false, killActive);
        }
    }
}
