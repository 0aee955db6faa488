namespace Dalbeno.Jpk.Common.DocumentModel {
    public partial class JpkSectionGroup {
        /// <summary>
        /// A group with no description; its name is its caption until display names are loaded.
        /// </summary>
        public JpkSectionGroup(string name) : this(name, null) { }
    }
}
