/*
 * Holds the licence number, application id and application version of a query as plain get/set
 * properties with no checks on the values.
 */
namespace DialogsStarting.WebAccess
{
    using System;

    public class ToggledOffFeaturesQuery
    {
        private string licenceNumber;
        /// <summary>
        /// Stays 0 until set, while the two string properties stay null until set.
        /// </summary>
        private int applicationId;
        private string applicationVersion;

        public ToggledOffFeaturesQuery()
        {
        }

        public string LicenceNumber
        {
            get
            {
                return this.licenceNumber;
            }
            set
            {
                this.licenceNumber = value;
            }
        }

        public int ApplicationId
        {
            get
            {
                return this.applicationId;
            }
            set
            {
                this.applicationId = value;
            }
        }

        public string ApplicationVersion
        {
            get
            {
                return this.applicationVersion;
            }
            set
            {
                this.applicationVersion = value;
            }
        }
    }
}
