/*
 * Stand-in for the maker's library MVShared.MView.Helper, which cannot be had: the ids and settings
 * of the dialog window's four bottom buttons and the states a dialog closes in.
 */
using System.Windows;

namespace MVShared.MView.Helper
{
    public enum NavigBottomBtnID
    {
        CommitButton,
        ApplyButton,
        FinishButton,
        CancelButton
    }

    public class NavigBottomParameter
    {
        public string Caption { get; }
        public Visibility Visibility { get; }
        public bool IsEnabled { get; }
        public bool IsDefault { get; }
        public bool IsCancel { get; }

        public NavigBottomParameter(string caption, Visibility visibility, bool isEnabled, bool isDefault = false, bool isCancel = false)
        {
            Caption = caption;
            Visibility = visibility;
            IsEnabled = isEnabled;
            IsDefault = isDefault;
            IsCancel = isCancel;
        }
    }

    public enum WizCloseState
    {
        Cancel,
        ApplyOK,
        Finish
    }
}
