/*
 * Manages a single-page dialog that shows the router wiring picture page. Create adds the one page
 * and reads the dialog parameter from the factory. Only when that parameter has the expected type
 * does it hide the cancel, apply, commit and finish bottom buttons, and then it activates the page.
 * Apply/ok, cancel and finish requests all go through the base cancel handling. View, back stack,
 * close and button requests are passed on to the main view logic.
 */
using MCommon;
using System.Collections.Generic;
using System.Windows;
using MVShared.MView;
using MVShared.DatabindingHelper;
using MVShared.MView.BaseClasses;
using MVShared.MView.Helper;
using MVShared.View.Helper;
using System.Collections;

namespace DlgManagerNS.Pages.PageDlgRouterWiringImages
{
    class VMLPageDlgRouterWiringImagesManag : VMLPageManagBase
    {
        /// <summary>
        /// Null when the factory parameter is not a DlgRouterWiringImagesParameter; the bottom
        /// buttons then keep their defaults.
        /// </summary>
        DlgRouterWiringImagesParameter _para;

        public VMLPageDlgRouterWiringImagesManag ()
        {

        }

        public override bool Create ()
        {
            bool active = false;

            VMLPageDlgRouterWiringImages pageWiring = new VMLPageDlgRouterWiringImages();
            // The page reports its lifecycle callbacks to _PM, so the manager is set before the
            // page is added.
            pageWiring._PM = this;
            AddPage(pageWiring, (int)EDlgRouterWiringImagesPage.PageRouterWiringImages);

            _para = _ivmFactory.GetParameter() as DlgRouterWiringImagesParameter;

            if (_para != null)
                ConfigureButtons();

            active = SetActivePage((int)EDlgRouterWiringImagesPage.PageRouterWiringImages,
                                    false);

            return active;
        }

        private void ConfigureButtons ()
        {
            // One parameter object, collapsed and with all three flags false, is reused for all
            // four buttons.
            NavigBottomParameter collapsedBPara = new NavigBottomParameter(
                                    null, Visibility.Collapsed, false, false, false);

            OnRealizeBottomButton(NavigBottomBtnID.CancelButton, collapsedBPara);
            OnRealizeBottomButton(NavigBottomBtnID.ApplyButton, collapsedBPara);
            OnRealizeBottomButton(NavigBottomBtnID.CommitButton, collapsedBPara);
            OnRealizeBottomButton(NavigBottomBtnID.FinishButton, collapsedBPara);
        }

        /// <summary>
        /// Apply/ok and finish requests are handled exactly like a cancel request by the base
        /// class.
        /// </summary>
        public override bool ImformCmdReqApplyOK()
        {
            return base.ImformCmdReqCancel();
        }

        public override bool ImformCmdReqCancel()
        {
            return base.ImformCmdReqCancel();
        }

        public override bool ImformCmdReqFinish()
        {
            return base.ImformCmdReqCancel();
        }

        #region VMLPage2Managebase

        public override bool OnRealizePageCMDDirectNavig(VMLPageBase actPage)
        {
            return PageCalledOnNext(actPage);
        }
        public override bool PageCalledOnNext(VMLPageBase actPage)
        {
            if (actPage == null)
                return false;

            return true;
        }
        public override bool PageCalledOnBack(VMLPageBase page)
        {
            // Back navigation is never allowed.
            return false;
        }
        public override bool PageCalledOnFinish(VMLPageBase page)
        {
            if (page == null)
                return false;


            return true;
        }

        public override void PageCalledOnInitPage(VMLPageBase page)
        {
            base.PageCalledOnInitPage(page);
        }

        public override bool PageCalledOnSetActive(VMLPageBase page)
        {
            return true;
        }

        public override void PageCalledOnShowPage(VMLPageBase page)
        {
        }
        public override bool PageCalledOnKillActive(VMLPageBase page)
        {
            return true;
        }
        public override void PageCalledOnHidePage(VMLPageBase page)
        {
        }
        public override void PageCalledOnCleanupPage(VMLPageBase page)
        {
        }
        /// <summary>
        /// Reports the page's own IsModified flag; a null page counts as unmodified.
        /// </summary>
        public override bool PageCalledOnQueryIsModified(VMLPageBase page)
        {
            if (page == null)
                return false;

            return page.IsModified;
        }
        public override bool PageCalledOnQueryCancel(VMLPageBase page)
        {
            return true;
        }
        public override void PageCalledOnCancel(VMLPageBase page)
        {

        }
        public override bool PageCalledOnApply(VMLPageBase page)
        {
            return true;
        }
        public override void PageCalledOnOK(VMLPageBase page)
        {
        }
        #endregion

        #region OnRealizeView
        public override bool OnRealizePageView(VMLPageBase newPage)
        {
            return base.OnRealizePageView(newPage);
        }
        /// <summary>
        /// The stack passed in is not read; an empty VPageBackStackInfoStack is always handed on.
        /// </summary>
        public override bool OnRealizePageBackStackView(Stack pageBackStack, VMLPageBase actPage)
        {
            var vPageBackStack = new VPageBackStackInfoStack();

            return _vmlMainBase.OnSetStack(vPageBackStack, actPage);
        }
        public override void OnRealizeClose(WizCloseState closedState)
        {
            _vmlMainBase.OnRealizeClose(closedState);
        }

        public override bool OnRealizeBottomButton(NavigBottomBtnID id, NavigBottomParameter bpara)
        {
            return _vmlMainBase.OnSetButtonNavigation(id, bpara);
        }
        #endregion
    }
}
