/*
 * A plain data holder for update details: whether the application or the database needs updating,
 * the required versions, a file path and description text.
 */
#region Using
#endregion

namespace DialogsStarting.WebAccess
{
    /// <summary>
    /// Only the parameterless constructor exists, so every value starts at false or null until a
    /// caller assigns it.
    /// </summary>
    public class ApplicationUpdateInformation
    {
        private bool _databaseUpdateRequired;
        private string _databaseVersionRequired;
        private string _filePath;
        private string _updateInformation;
        private bool _updateRequired;
        private string _version;

        public ApplicationUpdateInformation() { }

        public bool DatabaseUpdateRequired
        {
            get { return _databaseUpdateRequired; }
            set { _databaseUpdateRequired = value; }
        }

        /// <summary>
        /// DatabaseVersionRequired and Version are strings, so any comparison between versions is
        /// left to the code that reads them.
        /// </summary>
        public string DatabaseVersionRequired
        {
            get { return _databaseVersionRequired; }
            set { _databaseVersionRequired = value; }
        }

        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value; }
        }

        public string UpdateInformation
        {
            get { return _updateInformation; }
            set { _updateInformation = value; }
        }

        public bool UpdateRequired
        {
            get { return _updateRequired; }
            set { _updateRequired = value; }
        }

        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
    }
}
