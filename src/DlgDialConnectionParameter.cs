/*
 * The parameter of the dial connection dialog: the connection names the host offers, and the one
 * the user chose to dial, which stays null when the dialog is cancelled.
 */
using System.Collections.Generic;
using DlgManagerNS.Shared.Model;

namespace DlgManagerNS
{
    public class DlgDialConnectionParameter : DlgManagerParameter
    {
        public List<string> Connections { get; } = new List<string>();

        public string SelectedConnection { get; set; }

        public DlgDialConnectionParameter()
        {
            _startMode = DlgManagerStartMode.DlgDialConnection;
        }
    }
}
