/*
 * Shows an error message page. Each time the page becomes active, it copies the message text and
 * icon from the MessageBoxParameter into the view model's bound values. It then forwards every
 * lifecycle callback to the page manager with itself as argument. Because the copy happens in
 * OnSetActive and not in OnInitPage, a parameter changed between activations is picked up on the
 * next activation.
 */
using MVShared;
using MVShared.DatabindingHelper;
using MVShared.MView;
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgErrorMessage
{
    public class VMLPageDlgErrorMessage : VMLPageBase
    {
        public MessageBoxParameter param
        {
            get
            {
                return GetParam<MessageBoxParameter>();
            }
        }
        public VMPageDlgErrorMessage vm
        {
            get
            {
                return GetVM<VMPageDlgErrorMessage>();
            }
        }

        #region VMLPageBase

        public override void OnInitPage()
        {            
            base.OnInitPage();
            this.PageCalledOnInitPage(this);
        }

        public override bool OnSetActive()
        {
            // param and vm are resolved on every access; if GetParam yields null here, reading
            // ErrorMessage throws.
            vm.ErrorMessage.Value = param.ErrorMessage;
            vm.Icon.Value = param.MsgBoxImage;
            return this.PageCalledOnSetActive(this);
        }

        public override void OnShowPage()
        {
            this.PageCalledOnShowPage(this);
        }
        public override bool OnKillActive()
        {
            return this.PageCalledOnKillActive(this);
        }
        public override void OnHidePage()
        {
            this.PageCalledOnHidePage(this);
        }
        public override void OnCleanupPage()
        {
            this.PageCalledOnCleanupPage(this);
        }
        public override bool OnQueryIsModified()
        {
            return this.PageCalledOnQueryIsModified(this);
        }
        public override bool OnQueryCancel()
        {
            return this.PageCalledOnQueryCancel(this);
        }
        public override void OnCancel()
        {
            this.PageCalledOnCancel(this);
        }
        public override bool OnApply()
        {
            return this.PageCalledOnApply(this);
        }
        public override void OnOK()
        {
            this.PageCalledOnOK(this);
        }
        public override bool OnNext()
        {
            return this.PageCalledOnNext(this);
        }
        public override bool OnBack()
        {
            return this.PageCalledOnBack(this);
        }
        public override bool OnFinish()
        {
            return this.PageCalledOnFinish(this);
        }
        #endregion
    }
}
