/*
 * Immutable pair of a format name and a file extension that compares by value. Two instances are
 * equal only when their runtime types match and both strings match ordinally, and the hash is
 * built from the same two strings, so instances work as dictionary keys.
 */
using System;

namespace Dalbeno.Exporter
{
    public class FormatDescription
    {
        #region private fields

        private string m_name;
        private string m_fileExtension;

        #endregion

        #region constructor
        public FormatDescription(string name, string fileExtension)
        {
            
            Name = name;
            FileExtension = fileExtension;
        }
        #endregion

        #region public properties

        public string Name
        {
            get { return m_name; }
            private set { m_name = value; }
        }

        public string FileExtension
        {
            get { return m_fileExtension; }
            private set { m_fileExtension = value; }
        }

        #endregion

        #region Equality implementation

        protected bool Equals(FormatDescription other)
        {
            // The static string.Equals accepts null on either side, but other itself must be
            // non-null, which the overriding Equals ensures before calling here.
            return string.Equals(Name, other.Name) && string.Equals(FileExtension, other.FileExtension);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact type check means a subclass instance never equals a base instance, even
            // when both strings match.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((FormatDescription)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Null strings hash as 0. Multiplying by 397 before the XOR makes field order
                // matter, and unchecked lets overflow wrap.
                return ((Name != null ? Name.GetHashCode() : 0) * 397) ^ (FileExtension != null ? FileExtension.GetHashCode() : 0);
            }
        }

        public static bool operator ==(FormatDescription left, FormatDescription right)
        {
            // This resolves to the static object.Equals, which handles null or identical
            // references before calling the override.
            return Equals(left, right);
        }

        public static bool operator !=(FormatDescription left, FormatDescription right)
        {
            return !Equals(left, right);
        }
        #endregion

        #region Add support for debugger

        public override string ToString()
        {
            return String.Format("Name: {0}, FileExtension: {1}", Name, FileExtension);
        }

        #endregion

    }
}
