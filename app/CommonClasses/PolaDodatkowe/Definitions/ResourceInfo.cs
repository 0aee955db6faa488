/*
 * Describes a resource field: a leaf layout item tied to one resource definition through
 * ResourceDefinitionGuid. It has visibility, import, export and grid settings, and no children.
 */
using CommonClasses.PolaDodatkowe.Consts;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CommonClasses.PolaDodatkowe.Definitions
{
    public class ResourceInfo : IControlInfo, IFieldControlInfo
    {
        private bool _exceedsLimitations;

        public ResourceInfo()
        {
            IsVisible = true;
            IsPrintable = true;
            ImportAction = ImportAction.Import;
            ExportAction = ExportAction.Export;
        }

        public string Type => ControlInfoTypes.ResourceInfo;
        public Guid? OriginId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// This Guid is not nullable, so an item that was never given a definition holds Guid.Empty
        /// here.
        /// </summary>
        public Guid ResourceDefinitionGuid { get; set; }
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

        public bool VisibleOnGrid { get; set; }
        public System.Drawing.Color? Color { get; set; }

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
