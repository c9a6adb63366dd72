/*
 * The connection statistics page, which lists the statistics of the parameter, and the page ids of
 * its dialog.
 */
using MVShared.MView.BaseClasses;

namespace DlgManagerNS.Pages.PageDlgConnectionStatistics
{
    public enum DlgConnectionStatisticsPages
    {
        VMLPageDlgConnectionStatistics
    }

    public class VMLPageDlgConnectionStatistics : VMLPageBase
    {
    }
}
