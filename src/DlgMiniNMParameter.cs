/*
 * The parameter of the mini window, which shows the connection state and its actions.
 */
using DlgManagerNS.Shared.Model;

namespace DlgManagerNS
{
    public class DlgMiniNMParameter : DlgManagerParameter
    {
        public DlgMiniNMParameter()
        {
            _startMode = DlgManagerStartMode.DlgMiniNM;
        }
    }
}
