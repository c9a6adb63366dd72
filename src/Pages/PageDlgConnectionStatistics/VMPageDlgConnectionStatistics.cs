/*
 * View model of the connection statistics page: the name and value pairs the host handed in.
 */
using System.Collections.Generic;
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgConnectionStatistics
{
    public class VMPageDlgConnectionStatistics : VMPageBase
    {
        public Dictionary<string, string> Statistics
        {
            get
            {
                return GetVML<VMLPageDlgConnectionStatistics>().GetParam<DlgConnectionStatisticsParameter>().Statistics;
            }
        }
    }
}
