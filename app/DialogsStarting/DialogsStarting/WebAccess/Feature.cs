/*
 * A data holder pairing a Guid identifier with a name. Both keep their defaults, Guid.Empty and
 * null, until assigned.
 */
#region Using
using System;
#endregion

namespace DialogsStarting.WebAccess
{
    public class Feature
    {
        private Guid _id;
        private string _name;

        public Feature()
        {
        }

        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
