using System.Linq;

namespace Dalbeno.Jpk.Common.DocumentModel {
    public abstract partial class JpkDocument<TModel, TSchema> {
        /// <summary>
        /// Shows the named section on the named group's tab; both must already be in the document.
        /// </summary>
        protected void AddSectionToGroup(string sectionName, string groupName) {
            Groups.First(g => g.Name == groupName).Sections.Add(this[sectionName]);
        }
    }
}
