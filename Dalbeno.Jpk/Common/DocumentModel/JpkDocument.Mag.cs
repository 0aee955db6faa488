using System.Linq;

namespace Dalbeno.Jpk.Common.DocumentModel {
    public abstract partial class JpkDocument {
        /// <summary>
        /// Puts the section of that name into the group of that name; both must exist.
        /// </summary>
        protected void AddSectionToGroup(string sectionName, string groupName) {
            Groups.First(g => g.Name == groupName).Sections.Add(Sections.First(s => s.Name == sectionName));
        }
    }
}
