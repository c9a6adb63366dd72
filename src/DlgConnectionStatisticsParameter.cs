/*
 * The parameter of the connection statistics dialog: the statistics the host lists, each a name
 * and its value.
 */
using System.Collections.Generic;
using DlgManagerNS.Shared.Model;

namespace DlgManagerNS
{
    public class DlgConnectionStatisticsParameter : DlgManagerParameter
    {
        public Dictionary<string, string> Statistics { get; } = new Dictionary<string, string>();

        public DlgConnectionStatisticsParameter()
        {
            _startMode = DlgManagerStartMode.DlgConnectionStatistics;
        }
    }
}
