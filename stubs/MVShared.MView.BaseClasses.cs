/*
 * Stand-in for the maker's library MVShared.MView.BaseClasses, which cannot be had: the page
 * logic, view model and page manager bases that the dialogs build on. A page manager holds the
 * pages by id, runs their lifecycle when a page is activated, a request comes from a bottom button
 * or the dialog is cleaned up, and hands views, buttons and the close on to the dialog window.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Threading;
using MVShared.MView;
using MVShared.MView.Helper;
using MVShared.View.Helper;

namespace MVShared.MView.BaseClasses
{
    public abstract class VMLPageBase
    {
        public VMLPageManagBase _PM;
        protected Dispatcher _guiDispatcher = Dispatcher.CurrentDispatcher;
        private VMPageBase _vm;

        public bool IsModified { get; set; }

        public T GetParam<T>() where T : class
        {
            return _PM._ivmFactory.GetParameter() as T;
        }

        public T GetVM<T>() where T : VMPageBase
        {
            return _vm as T;
        }

        public virtual void OnInitPage()
        {
            _vm = _PM._ivmFactory.CreateVM(this);
            _vm._vml = this;
        }

        public virtual bool OnSetActive() { return PageCalledOnSetActive(this); }
        public virtual void OnShowPage() { PageCalledOnShowPage(this); }
        public virtual bool OnKillActive() { return PageCalledOnKillActive(this); }
        public virtual void OnHidePage() { PageCalledOnHidePage(this); }
        public virtual void OnCleanupPage() { PageCalledOnCleanupPage(this); }
        public virtual bool OnQueryIsModified() { return PageCalledOnQueryIsModified(this); }
        public virtual bool OnQueryCancel() { return PageCalledOnQueryCancel(this); }
        public virtual void OnCancel() { PageCalledOnCancel(this); }
        public virtual bool OnApply() { return PageCalledOnApply(this); }
        public virtual void OnOK() { PageCalledOnOK(this); }
        public virtual bool OnNext() { return PageCalledOnNext(this); }
        public virtual bool OnBack() { return PageCalledOnBack(this); }
        public virtual bool OnFinish() { return PageCalledOnFinish(this); }

        protected void PageCalledOnInitPage(VMLPageBase page) { _PM.PageCalledOnInitPage(page); }
        protected bool PageCalledOnSetActive(VMLPageBase page) { return _PM.PageCalledOnSetActive(page); }
        protected void PageCalledOnShowPage(VMLPageBase page) { _PM.PageCalledOnShowPage(page); }
        protected bool PageCalledOnKillActive(VMLPageBase page) { return _PM.PageCalledOnKillActive(page); }
        protected void PageCalledOnHidePage(VMLPageBase page) { _PM.PageCalledOnHidePage(page); }
        protected void PageCalledOnCleanupPage(VMLPageBase page) { _PM.PageCalledOnCleanupPage(page); }
        protected bool PageCalledOnQueryIsModified(VMLPageBase page) { return _PM.PageCalledOnQueryIsModified(page); }
        protected bool PageCalledOnQueryCancel(VMLPageBase page) { return _PM.PageCalledOnQueryCancel(page); }
        protected void PageCalledOnCancel(VMLPageBase page) { _PM.PageCalledOnCancel(page); }
        protected bool PageCalledOnApply(VMLPageBase page) { return _PM.PageCalledOnApply(page); }
        protected void PageCalledOnOK(VMLPageBase page) { _PM.PageCalledOnOK(page); }
        protected bool PageCalledOnNext(VMLPageBase page) { return _PM.PageCalledOnNext(page); }
        protected bool PageCalledOnBack(VMLPageBase page) { return _PM.PageCalledOnBack(page); }
        protected bool PageCalledOnFinish(VMLPageBase page) { return _PM.PageCalledOnFinish(page); }
    }

    public abstract class VMPageBase
    {
        internal VMLPageBase _vml;

        public T GetVML<T>() where T : VMLPageBase
        {
            return _vml as T;
        }
    }

    public abstract class VMLPageManagBase
    {
        public IVMFactory _ivmFactory;
        public VMLMainBase _vmlMainBase;

        private readonly Dictionary<int, VMLPageBase> _pages = new Dictionary<int, VMLPageBase>();
        private readonly List<VMLPageBase> _initialisedPages = new List<VMLPageBase>();
        private readonly Stack _pageBackStack = new Stack();

        internal VMLPageBase ActivePage { get; private set; }

        public abstract bool Create();

        public void AddPage(VMLPageBase page, int id)
        {
            _pages[id] = page;
        }

        public bool SetActivePage(int id, bool addToBackStack, bool killActive = false)
        {
            VMLPageBase page = _pages[id];
            if (killActive && ActivePage != null)
            {
                if (!ActivePage.OnKillActive())
                    return false;
                ActivePage.OnHidePage();
            }
            if (addToBackStack && ActivePage != null)
            {
                _pageBackStack.Push(ActivePage);
                OnRealizePageBackStackView(_pageBackStack, page);
            }
            if (!_initialisedPages.Contains(page))
            {
                page.OnInitPage();
                _initialisedPages.Add(page);
            }
            if (!page.OnSetActive())
                return false;
            ActivePage = page;
            OnRealizePageView(page);
            page.OnShowPage();
            return true;
        }

        public void Cleanup()
        {
            if (ActivePage != null && ActivePage.OnKillActive())
                ActivePage.OnHidePage();
            ActivePage = null;
            foreach (VMLPageBase page in _initialisedPages)
                page.OnCleanupPage();
        }

        public virtual bool ImformCmdReqCancel()
        {
            if (ActivePage != null && !ActivePage.OnQueryCancel())
                return false;
            foreach (VMLPageBase page in _initialisedPages)
                page.OnCancel();
            OnRealizeClose(WizCloseState.Cancel);
            return true;
        }

        public virtual bool ImformCmdReqApplyOK()
        {
            if (ActivePage != null && !ActivePage.OnKillActive())
                return false;
            foreach (VMLPageBase page in _initialisedPages)
                if (page.OnQueryIsModified() && !page.OnApply())
                    return false;
            return CloseWithOK(WizCloseState.ApplyOK);
        }

        public virtual bool ImformCmdReqFinish()
        {
            if (ActivePage != null && !ActivePage.OnFinish())
                return false;
            return CloseWithOK(WizCloseState.Finish);
        }

        private bool CloseWithOK(WizCloseState closedState)
        {
            foreach (VMLPageBase page in _initialisedPages)
                page.OnOK();
            OnRealizeClose(closedState);
            return true;
        }

        public virtual bool OnRealizePageCMDDirectNavig(VMLPageBase actPage) { return true; }

        public virtual void PageCalledOnInitPage(VMLPageBase page) { }
        public virtual bool PageCalledOnSetActive(VMLPageBase page) { return true; }
        public virtual void PageCalledOnShowPage(VMLPageBase page) { }
        public virtual bool PageCalledOnKillActive(VMLPageBase page) { return true; }
        public virtual void PageCalledOnHidePage(VMLPageBase page) { }
        public virtual void PageCalledOnCleanupPage(VMLPageBase page) { }
        public virtual bool PageCalledOnQueryIsModified(VMLPageBase page) { return page.IsModified; }
        public virtual bool PageCalledOnQueryCancel(VMLPageBase page) { return true; }
        public virtual void PageCalledOnCancel(VMLPageBase page) { }
        public virtual bool PageCalledOnApply(VMLPageBase page) { return true; }
        public virtual void PageCalledOnOK(VMLPageBase page) { }
        public virtual bool PageCalledOnNext(VMLPageBase page) { return true; }
        public virtual bool PageCalledOnBack(VMLPageBase page) { return true; }
        public virtual bool PageCalledOnFinish(VMLPageBase page) { return true; }

        public virtual bool OnRealizePageView(VMLPageBase newPage)
        {
            return _vmlMainBase.OnSetView(_ivmFactory.CreateView(newPage.GetVM<VMPageBase>()));
        }

        public virtual bool OnRealizePageBackStackView(Stack pageBackStack, VMLPageBase actPage)
        {
            return _vmlMainBase.OnSetStack(new VPageBackStackInfoStack(), actPage);
        }

        public virtual void OnRealizeClose(WizCloseState closedState)
        {
            _vmlMainBase.OnRealizeClose(closedState);
        }

        public virtual bool OnRealizeBottomButton(NavigBottomBtnID id, NavigBottomParameter bpara)
        {
            return _vmlMainBase.OnSetButtonNavigation(id, bpara);
        }
    }
}
