using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Dalbeno.Jpk.Common.Mapping;
using Newtonsoft.Json;

namespace Dalbeno.Jpk.Common.DocumentModel {
    /// <summary>
    /// A JPK document whose fields are filled from a business model (TModel) and written to, or
    /// read from, the XML of the published schema (TSchema) through the document's Mapper.
    /// </summary>
    public abstract partial class JpkDocument<TModel, TSchema> : JpkDocument, IJpkDocument<TModel> where TSchema : new() {
        private readonly Dictionary<string, string> displayNames = new Dictionary<string, string>();

        protected JpkDocument(string name, string description) {
            Name = name;
            Description = description;
            Sections = new ObservableCollection<JpkSection>();
            Groups = new ObservableCollection<JpkSectionGroup>();
        }

        /// <summary>
        /// The section of that name; a name the document lacks throws.
        /// </summary>
        public JpkSection this[string sectionName] {
            get {
                var section = Sections.FirstOrDefault(s => s.Name == sectionName);
                if (section == null) {
                    throw new KeyNotFoundException($"Document '{Name}' has no section '{sectionName}'.");
                }
                return section;
            }
        }

        [JsonIgnore]
        public JpkSection Naglowek => this["Naglowek"];

        protected abstract Mapper<TModel, TSchema> Mapper { get; }

        /// <summary>
        /// The XSD the exported XML is checked against; null checks none.
        /// </summary>
        protected virtual XmlSchemaSet? Schemas => null;

        protected virtual XmlSerializerNamespaces XmlNamespaces => new XmlSerializerNamespaces();

        public void LoadModel(TModel model) {
            Mapper.MapModelToJpkDocument(model, this);
        }

        /// <summary>
        /// Names shown for groups, sections, fields and columns, keyed by their Name; an empty
        /// text blanks the caption.
        /// </summary>
        public void LoadDisplayNames(Dictionary<string, string> names) {
            foreach (var pair in names) {
                displayNames[pair.Key] = pair.Value;
            }
            foreach (var group in Groups) {
                if (names.TryGetValue(group.Name, out var text)) group.Description = text;
            }
            foreach (var section in Sections) {
                if (names.TryGetValue(section.Name, out var text)) section.Description = text;
                foreach (var field in section.Fields) {
                    if (names.TryGetValue(field.Name, out var fieldText)) field.Description = fieldText;
                }
                if (section is JpkTable table) {
                    foreach (var header in table.ColumnHeaders) {
                        if (names.TryGetValue(header.Name, out var headerText)) header.Description = headerText;
                    }
                    foreach (var cell in table.Rows.SelectMany(r => r.Fields)) {
                        if (names.TryGetValue(cell.Name, out var cellText)) cell.Description = cellText;
                    }
                }
            }
        }

        /// <summary>
        /// The display names loaded so far; field paths take their captions from them.
        /// </summary>
        public Dictionary<string, string> GetVariables() {
            return displayNames;
        }

        public TSchema ToSchema() {
            var schema = new TSchema();
            Mapper.MapJpkDocumentToSchema(this, schema);
            return schema;
        }

        /// <summary>
        /// The document as the schema's XML, UTF-8, from the stream's start.
        /// </summary>
        public Stream Export() {
            var stream = new MemoryStream();
            using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true, CloseOutput = false })) {
                new XmlSerializer(typeof(TSchema)).Serialize(writer, ToSchema(), XmlNamespaces);
            }
            stream.Position = 0;
            return stream;
        }

        public void Import(Stream stream) {
            var schema = (TSchema)new XmlSerializer(typeof(TSchema)).Deserialize(stream);
            Mapper.MapSchemaToJpkDocument(schema, this);
        }

        /// <summary>
        /// Every field's and cell's error, in document order.
        /// </summary>
        public List<string> GetAllFieldErrorMessages() {
            var messages = new List<string>();
            foreach (var section in Sections) {
                var fields = section is JpkTable table ? table.Rows.SelectMany(r => r.Fields) : section.Fields;
                foreach (var field in fields) {
                    var error = field.Validate();
                    if (error != null) messages.Add(error);
                }
            }
            return messages;
        }

        /// <summary>
        /// The field errors, then what the XSD (when the document has one) finds in the exported XML.
        /// </summary>
        public JpkValidationResult Validate() {
            var result = new JpkValidationResult();
            result.Errors.AddRange(GetAllFieldErrorMessages());
            var schemas = Schemas;
            if (schemas != null) {
                var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema, Schemas = schemas };
                settings.ValidationEventHandler += (s, e) => result.Errors.Add(e.Message);
                using (var stream = Export())
                using (var reader = XmlReader.Create(stream, settings)) {
                    while (reader.Read()) { }
                }
            }
            return result;
        }

        public string ToJson() {
            return JsonConvert.SerializeObject(this);
        }

        public virtual void CalculateChecksums() { }
    }
}
