/*
 * Immutable composite key pairing an integer entity id with a numbering-line Guid. Its value
 * equality and matching hash let two instances built from the same pair compare equal, for example
 * as dictionary keys.
 */
namespace BaseClasses.Models
{
    public class KluczNumeracji
    {
        private readonly int _iDPodmiotu;  
        private readonly System.Guid _guidLiniiNumeracji;  

        public KluczNumeracji(int idPodmiotu,
        System.Guid guidLiniiNumeracji
        )
        {
            this._iDPodmiotu = idPodmiotu;
            this._guidLiniiNumeracji = guidLiniiNumeracji;
        }

        public int IDPodmiotu
        {
            get { return _iDPodmiotu; }
        }

        public System.Guid GuidLiniiNumeracji
        {
            get { return _guidLiniiNumeracji; }
        }

        public static bool operator ==(KluczNumeracji left, KluczNumeracji right)
        {
            // object.Equals treats two nulls as equal and one null as unequal before it calls the
            // overridden Equals.
            return object.Equals(left, right);
        }

        public static bool operator !=(KluczNumeracji left, KluczNumeracji right)
        {
            return !object.Equals(left, right);
        }

        public override int GetHashCode()
        {
            // Multiplication binds tighter than XOR, so this is (IDPodmiotu * 397) ^ the Guid's
            // hash.
            return IDPodmiotu * 397 ^ GuidLiniiNumeracji.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // An exact type match is required, so a subclass instance never equals a base instance
            // with the same fields.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((KluczNumeracji) obj);
        }

        /// <summary>
        /// Assumes other is non-null, because it is reached from Equals(object) only after the null
        /// check.
        /// </summary>
        protected bool Equals(KluczNumeracji other)
        {
            if (IDPodmiotu == other.IDPodmiotu)
            {
                return GuidLiniiNumeracji.Equals(other.GuidLiniiNumeracji);
            }

            return false;
        }
    }
}
