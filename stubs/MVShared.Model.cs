/*
 * Stand-in for the maker's libraries MVShared and MVShared.Model, which cannot be had: what the
 * host application hands the dialogs: its model with the internet availability event, and the
 * interfaces the running application implements.
 */
using System;
using MCommon;

namespace MVShared.Model
{
    public class ModelMain
    {
        public event EventHandler<MISCBCustomEventArgs<bool?>> INetAvailableStateChanged;

        public void OnINetAvailableStateChanged(bool? available)
        {
            INetAvailableStateChanged?.Invoke(this, new MISCBCustomEventArgs<bool?>(available));
        }
    }
}

namespace MVShared
{
    using MVShared.Model;

    public enum MainWindowType
    {
        MiniNM
    }

    public interface ITAHMAppModelMain
    {
        ModelMain GetModelMain();
        bool? IsINetAvailable();
        void WizAccCall(MainWindowType windowType);
        void BrowserStarterWithDialing(string url, string connection);
    }

    public interface IAppXWindowHandling
    {
        void TryToSwitchToMainView(bool switchToMainView);
        void MiniNMCloseClicked();
    }
}
