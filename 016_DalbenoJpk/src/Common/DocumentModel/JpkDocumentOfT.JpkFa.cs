using System.Linq;

namespace Dalbeno.Jpk.Common.DocumentModel {
    public abstract partial class JpkDocument<TModel, TSchema> {
        /// <summary>
        /// Shows the named section on the named group's tab; a section the document lacks adds nothing.
        /// </summary>
        protected void AddSectionToGroup(string sectionName, string groupName) {
            var section = Sections.FirstOrDefault(s => s.Name == sectionName);
            if (section != null) {
                Groups.First(g => g.Name == groupName).Sections.Add(section);
            }
        }
    }
}
