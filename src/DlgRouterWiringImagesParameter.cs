/*
 * The parameter of the router wiring images dialog, which shows the wiring picture.
 */
using DlgManagerNS.Shared.Model;

namespace DlgManagerNS
{
    public class DlgRouterWiringImagesParameter : DlgManagerParameter
    {
        public DlgRouterWiringImagesParameter()
        {
            _startMode = DlgManagerStartMode.DlgRouterWiringImages;
        }
    }
}
