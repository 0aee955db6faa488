using CommonClasses.PolaDodatkowe.Consts;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CommonClasses.PolaDodatkowe.Definitions
{
    /// <summary>
    /// An image field; the grid shows its thumbnail.
    /// </summary>
    public class ImageInfo : IControlInfo, IFieldControlInfo
    {
        private bool _exceedsLimitations;

        public ImageInfo()
        {
            IsVisible = true;
            IsPrintable = true;
            ImportAction = ImportAction.Import;
            ExportAction = ExportAction.Export;
        }

        public string Type => ControlInfoTypes.ImageInfo;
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
        public bool VisibleOnGrid { get; set; }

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
