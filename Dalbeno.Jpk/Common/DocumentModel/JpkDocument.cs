using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using Dalbeno.Jpk.Common.DocumentModel.Json;
using Newtonsoft.Json;

namespace Dalbeno.Jpk.Common.DocumentModel {
    /// <summary>
    /// Represents JPK file Document - root JSON object containing JPK Document definition.
    /// </summary>
    [JsonConverter(typeof(JpkDocumentConverter))]
    public abstract partial class JpkDocument {
        /// <summary>
        /// Serialization goes through JpkDocumentConverter. Only Sections is serialized directly,
        /// and Groups, Name and Description are ignored.
        /// </summary>
        protected JpkDocument() { }

        /// <summary>
        /// Sections is null until it is assigned, because the initializer only silences the
        /// nullable warning.
        /// </summary>
        public ObservableCollection<JpkSection> Sections { get; set; } = null!;

        [JsonIgnore]
        public ObservableCollection<JpkSectionGroup> Groups { get; set; } = null!;

        [JsonIgnore]
        public string Name { get; protected set; } = null!;

        [JsonIgnore]
        // ReSharper disable once UnusedAutoPropertyAccessor.Global
        public string? Description { get; protected set; }
    }
}
