using CommonClasses.PolaDodatkowe.Consts;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CommonClasses.PolaDodatkowe.Definitions
{
    /// <summary>
    /// A typed field (text, number, date, check box ...); EditorType picks the editor.
    /// </summary>
    public class EditorInfo : IControlInfo, IFieldControlInfo
    {
        private bool _exceedsLimitations;

        public EditorInfo()
        {
            IsVisible = true;
            IsPrintable = true;
            ImportAction = ImportAction.Import;
            ExportAction = ExportAction.Export;
        }

        public string Type => ControlInfoTypes.EditorInfo;
        public Guid? OriginId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsVisible { get; set; }
        [JsonIgnore]
        public bool IsPrintable { get; }
        public ImportAction ImportAction { get; set; }
        public ExportAction ExportAction { get; set; }
        [JsonIgnore]
        public bool ExceedsLimitations
        {
            get => _exceedsLimitations;
            set => _exceedsLimitations = value;
        }
        public EditorType EditorType { get; set; }
        public bool VisibleOnGrid { get; set; }
        public System.Drawing.Color? Color { get; set; }
        /// <summary>
        /// Edit mask of a text field; null means none.
        /// </summary>
        public string Mask { get; set; }

        public List<IControlInfo> GetChildren()
        {
            return new List<IControlInfo>();
        }

        public List<IControlInfo> GetDescendants()
        {
            return new List<IControlInfo>();
        }
    }
}
