using CommonClasses.PolaDodatkowe.Consts;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CommonClasses.PolaDodatkowe.Definitions
{
    /// <summary>
    /// The pricing panel (items and totals) placed among the fields. It is not printed, so
    /// IsPrintable stays false.
    /// </summary>
    public class PricingPanelInfo : IControlInfo, IFieldControlInfo
    {
        private bool _exceedsLimitations;

        public PricingPanelInfo()
        {
            IsVisible = true;
            ImportAction = ImportAction.Import;
            ExportAction = ExportAction.Export;
        }

        public string Type => ControlInfoTypes.PricingPanelInfo;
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
        public bool SummaryVisible { get; set; }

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
