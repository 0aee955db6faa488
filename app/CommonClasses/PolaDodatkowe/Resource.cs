/*
 * Carries a resource field's value as a nullable id and a description, with plain get/set
 * properties.
 */
using CommonClasses.PolaDodatkowe.Enums;

namespace CommonClasses.PolaDodatkowe
{
    public class Resource
    {
        private int? id;
        private string description;

        public int? Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
    }
}
