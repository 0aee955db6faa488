/*
 * Carries a reference field's value: a nullable id, a display description and the ReferenceTarget
 * kind, all as plain settable properties with no checks.
 */
using CommonClasses.PolaDodatkowe.Enums;

namespace CommonClasses.PolaDodatkowe
{
    /// <summary>
    /// Target defaults to the enum's zero value until it is set.
    /// </summary>
    public class Reference
    {
        private int? id;
        private string description;
        private ReferenceTarget target;

        public int ? Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public ReferenceTarget Target
        {
            get { return target; }
            set { target = value; }
        }
    }
}
