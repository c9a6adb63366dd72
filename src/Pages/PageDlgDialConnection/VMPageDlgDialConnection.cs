/*
 * View model of the dial connection page: the offered connections and the selected one, whose
 * every change is reported to the page.
 */
using System.Collections.Generic;
using MVShared.DatabindingHelper;
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgDialConnection
{
    public class VMPageDlgDialConnection : VMPageBase
    {
        public VMLPageDlgDialConnection vml
        {
            get
            {
                return GetVML<VMLPageDlgDialConnection>();
            }
        }

        public List<string> Connections
        {
            get
            {
                return vml.param.Connections;
            }
        }

        public MViewType<string> SelectedConnection { get; } = new MViewType<string>(null);

        public VMPageDlgDialConnection()
        {
            SelectedConnection.PropertyChanged += (sender, e) => vml.SelectionChanged(SelectedConnection.Value);
        }
    }
}
