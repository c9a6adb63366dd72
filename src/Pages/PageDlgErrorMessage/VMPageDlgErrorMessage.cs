/*
 * View model of the error message page: the message and its icon, which the page sets each time
 * it becomes active.
 */
using System.Windows.Media;
using MVShared.DatabindingHelper;
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgErrorMessage
{
    public class VMPageDlgErrorMessage : VMPageBase
    {
        public MViewType<string> ErrorMessage { get; } = new MViewType<string>(null);

        public MViewType<ImageSource> Icon { get; } = new MViewType<ImageSource>(null);
    }
}
