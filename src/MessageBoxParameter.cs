/*
 * The parameter of the error message dialog: the message and the image shown beside it.
 */
using System.Windows.Media;
using DlgManagerNS.Shared.Model;

namespace DlgManagerNS
{
    public class MessageBoxParameter : DlgManagerParameter
    {
        public string ErrorMessage { get; set; }

        public ImageSource MsgBoxImage { get; set; }

        public MessageBoxParameter()
        {
            _startMode = DlgManagerStartMode.DlgErrorMessage;
        }
    }
}
