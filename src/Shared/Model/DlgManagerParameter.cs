/*
 * The parameter a host hands to DlgManager: which dialog to start, the window's title and size.
 * Each dialog's parameter derives from it, sets its start mode and carries the dialog's input and
 * result.
 */
using System.Windows;

namespace DlgManagerNS.Shared.Model
{
    public class DlgManagerParameter
    {
        internal DlgManagerStartMode _startMode;
        internal string _windowTitle = string.Empty;

        public SizeToContent SizeToContent { get; set; } = SizeToContent.WidthAndHeight;

        public double Width { get; set; } = double.NaN;

        public double MinHeight { get; set; }
    }

    public enum DlgManagerStartMode
    {
        None,
        DlgHotSpotSettings,
        DlgRouterWiringImages,
        DlgConnectionStatistics,
        DlgDialConnection,
        DlgErrorMessage,
        DlgMiniNM,
        DlgNotificationSystem
    }

    public enum DlgHotSpotSettingsResult
    {
        None,
        OK,
        Cancel
    }
}
