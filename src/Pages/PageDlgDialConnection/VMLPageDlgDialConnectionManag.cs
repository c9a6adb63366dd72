/*
 * Drives a one-page dial connection dialog through the shared page-manager lifecycle. Create
 * registers the single page under its page id and reads the dialog parameter from the view-model
 * factory. Only when that parameter has the expected type does it collapse all four bottom buttons
 * and then re-show a cancel button and a "Verbinden" finish button, before activating the page by
 * the same id. Every button change goes to the main view model, and EnableCommitButton and
 * DisableCommitButton switch the connect button later.
 */
using System;
using System.Collections;
using System.Windows;
using DlgMiscNS.View.Helper;
using DlgMiscNS.ViewModel;
using DlgMiscNS.ViewModel.Helper;
using MInfraIS2IF;
using MVShared.MView.BaseClasses;
using MVShared.MView.Helper;
using MVShared.View.Helper;

namespace DlgManagerNS.Pages.PageDlgDialConnection {
	//Manager
	class VMLPageDlgDialConnectionManag : VMLPageManagBase {
		DlgDialConnectionParameter _para;

		public VMLPageDlgDialConnectionManag() {
		}

		public override bool Create() {
			bool retVal = false;
			var page1 = new VMLPageDlgDialConnection();
			page1._PM = this;
			base.AddPage(page1, (Int32)DlgDialConnectionPages.VMLPageDlgDialConnection);

			// The as-cast yields null for a missing parameter or one of another type; then this
			// manager makes no button changes at all and only activates the page.
			_para = _ivmFactory.GetParameter() as DlgDialConnectionParameter;
			if (_para != null) {
				// Order matters: DisableAllButtons also collapses the finish and cancel buttons,
				// so the two calls after it must come later to bring those back; run first, they
				// would be hidden again.
				DisableAllButtons();
				DisableCommitButton();
				OnRealizeBottomButton(NavigBottomBtnID.CancelButton, new NavigBottomParameter("Abbrechen", Visibility.Visible, true, false, true));
			}

			retVal = base.SetActivePage((Int32)DlgDialConnectionPages.VMLPageDlgDialConnection, false);
			return retVal;
		}
		void DisableAllButtons() {
			NavigBottomParameter bpara = new NavigBottomParameter(null, Visibility.Collapsed, false);
			OnRealizeBottomButton(NavigBottomBtnID.CommitButton, bpara);
			OnRealizeBottomButton(NavigBottomBtnID.FinishButton, bpara);
			OnRealizeBottomButton(NavigBottomBtnID.CancelButton, bpara);
			OnRealizeBottomButton(NavigBottomBtnID.ApplyButton, bpara);
		}
		
		public override bool ImformCmdReqApplyOK() {
			return base.ImformCmdReqApplyOK();
		}
		public override bool ImformCmdReqCancel() {
			return base.ImformCmdReqCancel();
		}
		public override bool ImformCmdReqFinish() {
  			return base.ImformCmdReqFinish();
		}
		public override bool OnRealizePageCMDDirectNavig(VMLPageBase actPage) {
			return PageCalledOnNext(actPage);
		}

		public override bool PageCalledOnNext(VMLPageBase actPage) {
			if (actPage == null) return false;
			return true;
		}

		/// <summary>
		/// Back navigation is refused for every page, null or not, since Create registers only one
		/// page.
		/// </summary>
		public override bool PageCalledOnBack(VMLPageBase page) {
			if (page == null) return false;
			return false;
		}

		public override bool PageCalledOnFinish(VMLPageBase page) {
			if (page == null) return false;
			return true;
		}
		public override void PageCalledOnInitPage(VMLPageBase page) {
			base.PageCalledOnInitPage(page);
		}

		public override bool PageCalledOnSetActive(VMLPageBase page) {
			return true;
		}
		public override void PageCalledOnShowPage(VMLPageBase page) {
		}

		public override bool PageCalledOnKillActive(VMLPageBase page) {
			return true;
		}
		public override void PageCalledOnHidePage(VMLPageBase page) {
		}

		public override void PageCalledOnCleanupPage(VMLPageBase page) {
		}

		/// <summary>
		/// A null page counts as unmodified; otherwise the page's own flag decides.
		/// </summary>
		public override bool PageCalledOnQueryIsModified(VMLPageBase page) {
			return page != null ? page.IsModified : false;
		}

		public override bool PageCalledOnQueryCancel(VMLPageBase page) {
			return true;
		}

		public override void PageCalledOnCancel(VMLPageBase page) {
		}

		public override bool PageCalledOnApply(VMLPageBase page) {
			return true;
		}

		public override void PageCalledOnOK(VMLPageBase page) {
		}

		public override bool OnRealizePageView(VMLPageBase newPage) {
			return base.OnRealizePageView(newPage);
		}
		public override bool OnRealizePageBackStackView(Stack pageBackStack, VMLPageBase actPage) {
			VPageBackStackInfoStack vStack = new VPageBackStackInfoStack();
			return _vmlMainBase.OnSetStack(vStack, actPage);
		}

		public override void OnRealizeClose(WizCloseState closedState) {
			_vmlMainBase.OnRealizeClose(closedState);
		}

		public override bool OnRealizeBottomButton(NavigBottomBtnID id, NavigBottomParameter bpara) {
			return _vmlMainBase.OnSetButtonNavigation(id, bpara);
		}
		/// <summary>
		/// This and EnableCommitButton realize the same visible "Verbinden" finish button and
		/// differ only in the two flags after visibility (false, false here; true, true there);
		/// Create uses this one for the start state.
		/// </summary>
		public void DisableCommitButton() {
			OnRealizeBottomButton(NavigBottomBtnID.FinishButton, new NavigBottomParameter("Verbinden", Visibility.Visible, false, false, false));
		}
		public void EnableCommitButton() {
			OnRealizeBottomButton(NavigBottomBtnID.FinishButton, new NavigBottomParameter("Verbinden", Visibility.Visible, true, true, false));
		}
	}
}
