/*
 * Describes one tab page: a container whose Controls list holds the layout items shown on it,
 * including nested tab controls. Its descendant walk recurses through them.
 */
using CommonClasses.PolaDodatkowe.Consts;
using System;
using System.Collections.Generic;
using System.Drawing;
using Newtonsoft.Json;

namespace CommonClasses.PolaDodatkowe.Definitions
{
    public class TabPageInfo : IControlInfo
    {
        /// <summary>
        /// Caption of the tab that holds the fields of a new definition.
        /// </summary>
        public const string AdditionalFieldsElements = "Pola dodatkowe";

        private bool _exceedsLimitations;

        public TabPageInfo()
        {
            // A fresh Guid suffix gives each new page a distinct name. A name read from JSON
            // replaces it.
            Name = $"xtraTabPageContainer_{System.Guid.NewGuid().ToString()}";
            IsVisible = true;
            Controls = new List<IControlInfo>();
        }

        public string Type => ControlInfoTypes.TabPageInfo;
        public Guid? OriginId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsVisible { get; set; }
        public ImportAction ImportAction => ImportAction.NotApplicable;
        public ExportAction ExportAction => ExportAction.NotApplicable;
        [JsonIgnore]
        public bool ExceedsLimitations
        {
            get => _exceedsLimitations;
            set => _exceedsLimitations = value;
        }

        public Color? Color { get; set; }

        public List<IControlInfo> Controls { get; set; }

        /// <summary>
        /// This returns the Controls list itself, not a copy, so changes to the result change the
        /// page.
        /// </summary>
        public List<IControlInfo> GetChildren()
        {
            return Controls;
        }

        /// <summary>
        /// Each child is followed by its own descendants, so nested pages and tab controls are
        /// flattened in order. Controls must not be null.
        /// </summary>
        public List<IControlInfo> GetDescendants()
        {
            var list = new List<IControlInfo>();
            foreach (var child in Controls)
            {
                list.Add(child);
                list.AddRange(child.GetDescendants());
            }

            return list;
        }
    }
}
