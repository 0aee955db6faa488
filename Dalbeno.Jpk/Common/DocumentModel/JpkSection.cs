using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel.Interfaces;
using Newtonsoft.Json;

namespace Dalbeno.Jpk.Common.DocumentModel {
    /// <summary>
    /// A named part of a JPK document holding fields, found by field name.
    /// </summary>
    public partial class JpkSection : IJpkElement, IHaveJpkFields {
        public JpkSection(string name, string? description, JpkSectionLayout layout = JpkSectionLayout.Form) {
            Name = name;
            Description = description;
            Layout = layout;
        }

        public string Name { get; }

        [JsonIgnore] public string? Description { get; set; }

        [JsonIgnore] public JpkSectionLayout Layout { get; }

        public ObservableCollection<JpkField> Fields { get; } = new ObservableCollection<JpkField>();

        /// <summary>
        /// The field of that name; a name the section lacks throws, naming both.
        /// </summary>
        public virtual JpkField this[string fieldName] {
            get {
                var field = Fields.FirstOrDefault(f => f.Name == fieldName);
                if (field == null) {
                    throw new KeyNotFoundException($"Section '{Name}' has no field '{fieldName}'.");
                }
                return field;
            }
        }

        /// <summary>
        /// The named field's value as T, default(T) when empty or not convertible.
        /// </summary>
        public T GetFieldValueOrDefault<T>(string fieldName) => this[fieldName].GetValueOrDefault<T>();

        public override string ToString() => Name;
    }
}
