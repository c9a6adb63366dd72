/*
 * View model of the mini window's offline page: the state text, which the page sets to the
 * unknown (yellow) or the offline state, and one command per action of the page, each handed to
 * the page logic.
 */
using System;
using System.Windows.Input;
using MVShared.DatabindingHelper;
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgMiniNM
{
    /// <summary>
    /// The vml property resolves the page logic through GetVML on every access rather than keeping
    /// a reference.
    /// </summary>
    public class VMPageDlgMiniNMOffline : VMPageBase
    {
        public VMLPageDlgMiniNMOffline vml
        {
            get
            {
                return GetVML<VMLPageDlgMiniNMOffline>();
            }
        }

        public MViewType<string> StateText { get; } = new MViewType<string>(null);

        /// <summary>
        /// These commands are static and shared by every instance, while the bindings below are per
        /// instance because their handlers reach this instance's page logic.
        /// </summary>
        public static readonly RoutedCommand CMDNewConnection = new RoutedCommand("CMDNewConnection", typeof(VMPageDlgMiniNMOffline));
        public static readonly RoutedCommand CMDStartWizAcc = new RoutedCommand("CMDStartWizAcc", typeof(VMPageDlgMiniNMOffline));
        public static readonly RoutedCommand CMDOpenNM = new RoutedCommand("CMDOpenNM", typeof(VMPageDlgMiniNMOffline));
        public static readonly RoutedCommand CMDOpenSettings = new RoutedCommand("CMDOpenSettings", typeof(VMPageDlgMiniNMOffline));
        public static readonly RoutedCommand CMDCloseMiniNM = new RoutedCommand("CMDCloseMiniNM", typeof(VMPageDlgMiniNMOffline));
        public static readonly RoutedCommand CMDSwitchToMainView = new RoutedCommand("CMDSwitchToMainView", typeof(VMPageDlgMiniNMOffline));

        public CommandBinding BindingCMDNewConnection { get; private set; }
        public CommandBinding BindingCMDStartWizAcc { get; private set; }
        public CommandBinding BindingCMDOpenNM { get; private set; }
        public CommandBinding BindingCMDOpenSettings { get; private set; }
        public CommandBinding BindingCMDCloseMiniNM { get; private set; }
        public CommandBinding BindingCMDSwitchToMainView { get; private set; }

        public VMPageDlgMiniNMOffline()
        {
            // The view must add these bindings to a control's CommandBindings for the commands to
            // execute.
            BindingCMDNewConnection = new CommandBinding(CMDNewConnection, (sender, e) => vml.NewConnection());
            // Each handler looks up vml when the command executes, not when the binding is made,
            // so the page logic need not exist yet during construction.
            BindingCMDStartWizAcc = new CommandBinding(CMDStartWizAcc, (sender, e) => vml.StartWizAcc());
            BindingCMDOpenNM = new CommandBinding(CMDOpenNM, (sender, e) => vml.OpenNM());
            BindingCMDOpenSettings = new CommandBinding(CMDOpenSettings, (sender, e) => vml.OpenSettings());
            BindingCMDCloseMiniNM = new CommandBinding(CMDCloseMiniNM, (sender, e) => vml.CloseMiniNM());
            // This command is handed to the page logic's CMDSwitchToMainView method.
            BindingCMDSwitchToMainView = new CommandBinding(CMDSwitchToMainView, (sender, e) => vml.CMDSwitchToMainView());
        }

        internal void SetStateYellow()
        {
            // MViewType raises PropertyChanged only when the value actually changes, so setting
            // the same state text twice notifies bindings only once.
            StateText.Value = "Internetverbindung wird geprüft";
        }

        internal void SetStateOffline()
        {
            // This overwrites the checking text, and the binding updates because the two strings
            // differ.
            StateText.Value = "Keine Internetverbindung";
        }
    }
}
