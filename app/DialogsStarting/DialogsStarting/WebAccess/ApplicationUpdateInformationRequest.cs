/*
 * A request payload carrying an application name and XML request data. ApplicationName is stored
 * in the _packageName field, and both values start as null.
 */
#region Using
#endregion

namespace DialogsStarting.WebAccess
{
    public class ApplicationUpdateInformationRequest
    {
        private string _packageName;
        private string _requestDataXml;

        public ApplicationUpdateInformationRequest() { }

        public string ApplicationName
        {
            get { return _packageName; }
            set { _packageName = value; }
        }

        public string RequestDataXml
        {
            get { return _requestDataXml; }
            set { _requestDataXml = value; }
        }
    }
}
