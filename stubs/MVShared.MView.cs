/*
 * Stand-in for the maker's library MVShared.MView, which cannot be had: the dialog window with its
 * page frame and four bottom buttons, wired to a page manager, the factory interface the manager
 * gets its parameter, view models and views from, and the holder of the language dictionary.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using MVShared.MView.BaseClasses;
using MVShared.MView.Helper;
using MVShared.View.Helper;

namespace MVShared.MView
{
    public interface IVMFactory
    {
        object GetParameter();
        VMPageBase CreateVM(VMLPageBase page);
        object CreateView(VMPageBase vm);
    }

    public class LanguageResourceManager
    {
        public ResourceDictionary LanguageDictionary { get; set; } = new ResourceDictionary();

        public void ChangeResourceDict(Collection<ResourceDictionary> dictionaries)
        {
            if (!dictionaries.Contains(LanguageDictionary))
                dictionaries.Add(LanguageDictionary);
        }
    }

    /// <summary>
    /// Closing the window by its frame is turned into the manager's cancel request, which closes
    /// it for real through OnRealizeClose. The buttons run their requests as commands, so a cancel
    /// button does not also close a modal window on its own.
    /// </summary>
    public class VMLMainBase
    {
        private readonly Frame _frame = new Frame { NavigationUIVisibility = NavigationUIVisibility.Hidden };
        private readonly Dictionary<NavigBottomBtnID, Button> _buttons = new Dictionary<NavigBottomBtnID, Button>();
        private readonly StackPanel _buttonBar = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
        private bool _closing;

        public Window Window { get; } = new Window();

        public VMLMainBase(VMLPageManagBase pm)
        {
            AddButton(NavigBottomBtnID.CommitButton, "Weiter", Visibility.Collapsed, () => pm.OnRealizePageCMDDirectNavig(pm.ActivePage));
            AddButton(NavigBottomBtnID.ApplyButton, "Übernehmen", Visibility.Collapsed, () => pm.ImformCmdReqApplyOK());
            AddButton(NavigBottomBtnID.FinishButton, "OK", Visibility.Visible, () => pm.ImformCmdReqFinish());
            AddButton(NavigBottomBtnID.CancelButton, "Abbrechen", Visibility.Visible, () => pm.ImformCmdReqCancel());

            DockPanel.SetDock(_buttonBar, Dock.Bottom);
            Window.Content = new DockPanel { Children = { _buttonBar, _frame } };
            Window.Closing += (sender, e) =>
            {
                if (_closing)
                    return;
                e.Cancel = true;
                Window.Dispatcher.BeginInvoke(new Action(() => pm.ImformCmdReqCancel()));
            };
        }

        private void AddButton(NavigBottomBtnID id, string caption, Visibility visibility, Func<bool> request)
        {
            var command = new RoutedCommand();
            Window.CommandBindings.Add(new CommandBinding(command, (sender, e) => request()));
            var button = new Button { Content = caption, Visibility = visibility, Command = command, MinWidth = 80, Margin = new Thickness(4) };
            _buttons[id] = button;
            _buttonBar.Children.Add(button);
        }

        public bool OnSetButtonNavigation(NavigBottomBtnID id, NavigBottomParameter bpara)
        {
            Button button = _buttons[id];
            if (bpara.Caption != null)
                button.Content = bpara.Caption;
            button.Visibility = bpara.Visibility;
            button.IsEnabled = bpara.IsEnabled;
            button.IsDefault = bpara.IsDefault;
            button.IsCancel = bpara.IsCancel;
            return true;
        }

        public bool OnSetView(object view)
        {
            return _frame.Navigate(view);
        }

        /// <summary>The window shows no back stack, so the stack handed on is not kept.</summary>
        public bool OnSetStack(VPageBackStackInfoStack stack, VMLPageBase actPage)
        {
            return true;
        }

        public void OnRealizeClose(WizCloseState closedState)
        {
            _closing = true;
            Window.Close();
        }
    }
}
