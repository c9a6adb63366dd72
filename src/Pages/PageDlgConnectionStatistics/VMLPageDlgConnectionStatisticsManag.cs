/*
 * Runs the single-page connection statistics dialog, which offers only a close button. Create
 * registers the one page under its id, reads the dialog parameter from the factory, configures the
 * buttons whatever that parameter is, and then activates the page by the same id. Apply, cancel
 * and finish requests all end in the base class's cancel handling. The navigation hooks return
 * fixed answers, and button changes go to the main view model.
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

namespace DlgManagerNS.Pages.PageDlgConnectionStatistics {
	//Manager
	class VMLPageDlgConnectionStatisticsManag : VMLPageManagBase {
		DlgConnectionStatisticsParameter _para;

		public VMLPageDlgConnectionStatisticsManag() {
		}

		public override bool Create() {
			bool retVal = false;
			var page1 = new VMLPageDlgConnectionStatistics();
			page1._PM = this;
			base.AddPage(page1, (Int32)DlgConnectionStatisticsPages.VMLPageDlgConnectionStatistics);

			_para = _ivmFactory.GetParameter() as DlgConnectionStatisticsParameter;

			ConfigureButtons();

			retVal = base.SetActivePage((Int32)DlgConnectionStatisticsPages.VMLPageDlgConnectionStatistics, false);
			return retVal;
		}

		void ConfigureButtons() {

			//this status page has just a close caption
			NavigBottomParameter disableAllButtonsParameter = new NavigBottomParameter(null, Visibility.Collapsed, false);

			// The finish button carries the close caption and is realized before the other three
			// are collapsed; cancel, commit and apply share one collapsed parameter object.
			OnRealizeBottomButton(NavigBottomBtnID.FinishButton, new NavigBottomParameter("Schließen", Visibility.Visible, true, false, true));

			//disable the others
			OnRealizeBottomButton(NavigBottomBtnID.CancelButton, disableAllButtonsParameter);
			OnRealizeBottomButton(NavigBottomBtnID.CommitButton, disableAllButtonsParameter);
			OnRealizeBottomButton(NavigBottomBtnID.ApplyButton, disableAllButtonsParameter);
		}

		/// <summary>
		/// Apply requests are handled exactly like cancel, through base.ImformCmdReqCancel, as are
		/// cancel and finish below, so every exit from this page takes the same path.
		/// </summary>
		public override bool ImformCmdReqApplyOK() {
			return base.ImformCmdReqCancel();
		}
		public override bool ImformCmdReqCancel() {
            return base.ImformCmdReqCancel();
		}
		public override bool ImformCmdReqFinish() {
			return base.ImformCmdReqCancel();
		}
		public override bool OnRealizePageCMDDirectNavig(VMLPageBase actPage) {
			return PageCalledOnNext(actPage);
		}

		public override bool PageCalledOnNext(VMLPageBase actPage) {
			if (actPage == null) return false;
			return true;
		}

		/// <summary>
		/// Back is refused for every page, since only one page is registered.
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

		/// <summary>
		/// Every button change made by ConfigureButtons passes through here to the main view model.
		/// </summary>
		public override bool OnRealizeBottomButton(NavigBottomBtnID id, NavigBottomParameter bpara) {
			return _vmlMainBase.OnSetButtonNavigation(id, bpara);
		}

	}
}
