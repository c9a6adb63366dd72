/*
 * Base of the classes that start one dialog for a host and keep its DlgManager.
 */
using DlgManagerNS.Main;

namespace DlgManagerNS.Shared.MView
{
    public abstract class DlgStarterBase
    {
        protected DlgManager _dlgManager;

        public void Cleanup()
        {
            _dlgManager.Cleanup();
        }
    }
}
