/*
 * View model for the mini window settings page. It holds two bindable nullable check values, for
 * taskbar display and topmost, and each change is pushed straight to the page logic. It also
 * offers an OK command that asks the page manager to switch back to the online state page.
 */
using System;

using MVShared;
using MVShared.DatabindingHelper;
using MVShared.MView;
using MVShared.MView.BaseClasses;
using MVShared.MView.DatabindingHelper;
using System.Windows;
using System.Windows.Input;

namespace DlgManagerNS.Pages.PageDlgMiniNM
{
    public class VMPageDlgMiniNMSettings : VMPageBase
    {
        public VMLPageDlgMiniNMSettings vml
        {
            get
            {
                return GetVML<VMLPageDlgMiniNMSettings>();
            }
        }

        public DlgMiniNMParameter param
        {
            get
            {
                return vml.GetParam<DlgMiniNMParameter>();
            }
        }

        public CommandBinding BindingCMDOK
        {
            get;
            private set;
        }

        public static readonly RoutedCommand CMDOK = new RoutedCommand("CMDOK",
                                        typeof(VMPageDlgMiniNMSettings));

        /// <summary>
        /// Casts the page's manager to VMLPageDlgMiniNMManag; the cast throws if the page is hosted
        /// by another kind of manager.
        /// </summary>
        private void BindingCMDOK_Executed(Object sender,
                                            ExecutedRoutedEventArgs e)
        {
            ((VMLPageDlgMiniNMManag)vml._PM).SetOnlineStatePage(true);
        }        

        public MViewType<Nullable<bool>> IsShowTaskbarRepresentationChecked
        {
            get;
            set;
        }

        public MViewType<Nullable<bool>> IsTopmostChecked
        {
            get;
            set;
        }

        public VMPageDlgMiniNMSettings()
        {
            // Handlers are attached after the initial false value is set, so construction does not
            // call the page logic; every later change does, a null value included, which is passed
            // on as is.
            IsShowTaskbarRepresentationChecked = new MViewType<bool?> (false);
            IsShowTaskbarRepresentationChecked.PropertyChanged +=
                IsShowTaskbarRepresentationChecked_PropertyChanged;
            IsTopmostChecked = new MViewType<Nullable<bool>> (false);
            IsTopmostChecked.PropertyChanged += IsTopmostChecked_PropertyChanged;

            #region DIR Ribbon

            // The view must add this binding to a control's CommandBindings for CMDOK to execute.
            BindingCMDOK = new CommandBinding(CMDOK, BindingCMDOK_Executed);
            #endregion
        }

        void IsTopmostChecked_PropertyChanged(object sender,
                                        System.ComponentModel.PropertyChangedEventArgs e)
        {
            vml.ChangeTopmost(IsTopmostChecked.Value);
        }

        void IsShowTaskbarRepresentationChecked_PropertyChanged(object sender,
                                        System.ComponentModel.PropertyChangedEventArgs e)
        {
            vml.ChangeShowInTaskbar(IsShowTaskbarRepresentationChecked.Value);
        }
    }
}
