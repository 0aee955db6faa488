/*
 * Describes a tab control as the root of a layout subtree. It owns an ordered list of TabPageInfo
 * pages, and each page owns its own controls. GetChildren and GetDescendants expose them to code
 * that walks the whole tree.
 */
using CommonClasses.PolaDodatkowe.Consts;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace CommonClasses.PolaDodatkowe.Definitions
{
    public class TabControlInfo : IControlInfo
    {
        private bool _exceedsLimitations;

        /// <summary>
        /// TabPages starts as an empty list here, so GetChildren and GetDescendants can be called
        /// before any page is added.
        /// </summary>
        public TabControlInfo()
        {
            IsVisible = true;
            TabPages = new List<TabPageInfo>();
        }

        public string Type => ControlInfoTypes.TabControlInfo;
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

        public List<TabPageInfo> TabPages { get; set; }

        /// <summary>
        /// This returns a new list, so adding or removing items in the result leaves TabPages
        /// unchanged.
        /// </summary>
        public List<IControlInfo> GetChildren()
        {
            return TabPages.Cast<IControlInfo>().ToList();
        }

        /// <summary>
        /// The walk is depth-first, with each page before its contents: pages P1 holding A and B,
        /// and P2 holding C, yield P1, A, B, P2, C. TabPages must not be null.
        /// </summary>
        public List<IControlInfo> GetDescendants()
        {
            var list = new List<IControlInfo>();
            foreach (var child in TabPages)
            {
                list.Add(child);
                list.AddRange(child.GetDescendants());
            }

            return list;
        }
    }
}
