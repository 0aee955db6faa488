/*
 * Describes a separator in the layout: a leaf item with no children that takes no part in import
 * or export.
 */
using CommonClasses.PolaDodatkowe.Consts;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CommonClasses.PolaDodatkowe.Definitions
{
    public class SeparatorInfo : IControlInfo, IFieldControlInfo
    {
        private bool _exceedsLimitations;
        public SeparatorInfo()
        {
            IsVisible = true;
        }
        public string Type => ControlInfoTypes.SeparatorInfo;
        public Guid? OriginId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsVisible { get; set; }
        /// <summary>
        /// This is never assigned, so separators always report false here, unlike reference and
        /// resource fields.
        /// </summary>
        [JsonIgnore]
        public bool IsPrintable { get; }
        /// <summary>
        /// Both actions are fixed values with no setter, so neither can be changed for a single
        /// separator.
        /// </summary>
        public ImportAction ImportAction => ImportAction.NotApplicable;
        public ExportAction ExportAction => ExportAction.NotApplicable;
        [JsonIgnore]
        public bool ExceedsLimitations { get => _exceedsLimitations; set => _exceedsLimitations = value; }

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
