/*
 * Pairs a status string with a message string through plain properties that stay null until
 * assigned.
 */
namespace FormMain.Tabs.Ksiegowanie
{
    public class EppExportMessage
    {
        string _Status;
        string _Message;

        public EppExportMessage()
        {
        }

        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }
    }
}
