using System;
using System.Drawing;

namespace BaseClasses.TabManager
{
    public enum enTextAlignment
    {
        Default,
        Center
    }

    /// <summary>
    /// One tab of the main menu: its module Guid, caption, icon, tint and how it is shown.
    /// </summary>
    public class TabDescription
    {
        public Guid Guid { get; set; }

        public string Name { get; set; }

        public Image Image { get; set; }

        public Color Tint { get; set; }

        public enTextAlignment TextAlignment { get; set; }

        public bool IsIconVisible { get; set; }

        public bool IsTitleVisible { get; set; }

        public bool BeginGroupBeforeTab { get; set; }

        public bool BeginGroupAfterTab { get; set; }
    }
}
