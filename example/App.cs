/*
 * A host program for the dialog library: the application implements what the dialogs ask of their
 * host in the plainest way (no internet, the setup wizard and the main view as message boxes, the
 * browser through the system), then shows each dialog once with sample input and each result.
 */
using System;
using System.Diagnostics;
using System.Windows;
using DlgManagerNS;
using DlgManagerNS.Main;
using DlgManagerNS.Shared.Model;
using MVShared;
using MVShared.Model;
using MVShared.View.Helper;
using NotificationSystem;

namespace Example
{
    /// <summary>
    /// App serves as both the WPF application and the host object the dialogs call back into, and
    /// it keeps one ModelMain for the whole run, which GetModelMain returns.
    /// </summary>
    public class App : Application, ITAHMAppModelMain, IAppXWindowHandling
    {
        private readonly ModelMain _modelMain = new ModelMain();

        [STAThread]
        public static void Main()
        {
            // With the default OnLastWindowClose, closing the first dialog window would leave no
            // window open and end the application, so the later dialogs would never appear. Ending
            // the run is left to the explicit Shutdown call.
            new App { ShutdownMode = ShutdownMode.OnExplicitShutdown }.Run();
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            // The hotspot dialog is started through its own static Show rather than through
            // RunDialog, and whatever Show returns is put into the message text.
            MessageBox.Show("HotSpot: " + DlgHotSpotSettings.Show(null));

            // Each RunDialog call blocks until its modal window closes, so the dialogs appear
            // strictly one after another in this order.
            RunDialog(new DlgRouterWiringImagesParameter());

            var statistics = new DlgConnectionStatisticsParameter();
            // Dictionary.Add throws on a duplicate key, so each statistic name may appear only
            // once.
            statistics.Statistics.Add("Gesendet", "12 MB");
            statistics.Statistics.Add("Empfangen", "240 MB");
            RunDialog(statistics);

            var dial = new DlgDialConnectionParameter();
            dial.Connections.Add("DSL");
            dial.Connections.Add("Mobilfunk");
            RunDialog(dial);
            // SelectedConnection is written only by the dial page's OnOK, so after a cancel it is
            // still null and "keine" is shown.
            MessageBox.Show("Verbindung: " + (dial.SelectedConnection ?? "keine"));

            RunDialog(new MessageBoxParameter
            {
                ErrorMessage = "Die Verbindung konnte nicht hergestellt werden.",
                MsgBoxImage = ImageLoaderExt.GetImageFromEnum(ImagesEnum.IMG24_WARNING)
            });

            RunDialog(new DlgMiniNMParameter());

            var notifications = new DlgNotificationSystemParameter();
            notifications.Notifications.Add(new Notification { MessageType = NotificationType.Standard, IconType = NotificationIconType.QuotaRed24, Text = "Speicherplatz fast voll" });
            notifications.Notifications.Add(new Notification { MessageType = NotificationType.PushNotification, IconType = NotificationIconType.Symbol60_24, Text = "Neue Nachricht" });
            notifications.Notifications.Add(new Notification { MessageType = NotificationType.NetzAssistant, IconType = NotificationIconType.CustomImage, Text = "Tipp des Assistenten" });
            RunDialog(notifications);

            // Shutdown is needed here because the explicit shutdown mode never ends the
            // application on its own.
            Shutdown();
        }

        /// <summary>
        /// The dialog gets no owner window, and ShowDialog is skipped when Init fails. Cleanup
        /// still runs in every case.
        /// </summary>
        private static void RunDialog(DlgManagerParameter parameter)
        {
            var dlgManager = new DlgManager(null, parameter);
            if (dlgManager.Init())
                dlgManager.ShowDialog();
            dlgManager.Cleanup();
        }

        public ModelMain GetModelMain()
        {
            return _modelMain;
        }

        public bool? IsINetAvailable()
        {
            return false;
        }

        public void WizAccCall(MainWindowType windowType)
        {
            MessageBox.Show("Einrichtungsassistent");
        }

        public void BrowserStarterWithDialing(string url, string connection)
        {
            Process.Start(url);
        }

        public void TryToSwitchToMainView(bool switchToMainView)
        {
            MessageBox.Show("Hauptansicht");
        }

        public void MiniNMCloseClicked()
        {
            // Closing every window of the application also closes the mini window, which ends its
            // modal ShowDialog and lets RunDialog return.
            foreach (Window window in Windows)
                window.Close();
        }
    }
}
