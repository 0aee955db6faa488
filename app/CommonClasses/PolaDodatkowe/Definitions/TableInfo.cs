/*
 * Describes a table field as one leaf layout item. Its columns are plain TableColumnInfo records
 * rather than IControlInfo items, so they never appear in GetChildren or GetDescendants.
 */
using CommonClasses.PolaDodatkowe.Consts;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CommonClasses.PolaDodatkowe.Definitions
{
    public class TableInfo : IControlInfo, IFieldControlInfo
    {
        private bool _exceedsLimitations;

        public TableInfo()
        {
            IsVisible = true;
            ImportAction = ImportAction.Import;
            ExportAction = ExportAction.Export;
            Columns = new List<TableColumnInfo>();
        }

        public string Type => ControlInfoTypes.TableInfo;
        public Guid? OriginId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsVisible { get; set; }
        /// <summary>
        /// This is never assigned, so tables always report false here.
        /// </summary>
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

        public List<TableColumnInfo> Columns { get; set; }
        public bool IsCaptionVisible { get; set; }

        /// <summary>
        /// The result is empty even when Columns has entries, because columns are not layout items.
        /// </summary>
        public List<IControlInfo> GetChildren()
        {
            return new List<IControlInfo>();
        }

        public List<IControlInfo> GetDescendants()
        {
            return new List<IControlInfo>();
        }
    }

    /// <summary>
    /// Describes one table column with its own editor type and an optional ResourceDefinitionGuid
    /// that stays null when not set. New columns start visible.
    /// </summary>
    public class TableColumnInfo
    {
        public TableColumnInfo()
        {
            IsVisible = true;
        }

        public string Name { get; set; }
        public string Description { get; set; }
        public EditorType EditorType { get; set; }
        public bool IsVisible { get; set; }
        public Guid? ResourceDefinitionGuid { get; set; }
    }
}
