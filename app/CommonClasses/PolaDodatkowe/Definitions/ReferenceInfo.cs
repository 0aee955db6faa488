/*
 * Describes a reference field in a form layout: a leaf IControlInfo item that points at a
 * ReferenceTarget and can carry a DefaultReferenceValue and a grid colour. It has no children, so
 * tree walks stop at it.
 */
using CommonClasses.PolaDodatkowe.Consts;
using System;
using System.Collections.Generic;
using CommonClasses.PolaDodatkowe.Enums;
using Newtonsoft.Json;

namespace CommonClasses.PolaDodatkowe.Definitions
{
    public class ReferenceInfo : IControlInfo, IFieldControlInfo
    {
        private bool _exceedsLimitations;

        /// <summary>
        /// New items start visible, printable and included in both import and export. IsPrintable
        /// has no setter, so it stays true on every instance and is never written to JSON.
        /// </summary>
        public ReferenceInfo()
        {
            IsVisible = true;
            IsPrintable = true;
            ImportAction = ImportAction.Import;
            ExportAction = ExportAction.Export;
        }

        /// <summary>
        /// Type is the ControlInfoTypes constant and is serialized with the item, so JsonSubtypes
        /// reads the item back as this class.
        /// </summary>
        public string Type => ControlInfoTypes.ReferenceInfo;
        public Guid? OriginId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsVisible { get; set; }
        [JsonIgnore]
        public bool IsPrintable { get; }
        public ImportAction ImportAction { get; set; }
        public ExportAction ExportAction { get; set; }
        /// <summary>
        /// This flag is not serialized, so a reloaded item reads false here until the flag is set
        /// again.
        /// </summary>
        [JsonIgnore]
        public bool ExceedsLimitations
        {
            get => _exceedsLimitations;
            set => _exceedsLimitations = value;
        }
        public ReferenceTarget ReferenceTarget { get; set; }
        public bool VisibleOnGrid { get; set; }
        public System.Drawing.Color? Color { get; set; }
        public DefaultReferenceValue DefaultValue { get; set; }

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
