/*
 * Attribute carrying a nestable form's tab metadata; its constructor parses the GUID and tint text
 * once and throws FormatException if either is malformed.
 */
using DocumentManager;
using System;
using System.Drawing;

namespace FormMain.TabManager
{
    public class NestedableFormDescriptionAttribute : Attribute
    {
        public NestedableFormDescriptionAttribute(string guid, string name, string hexTint,
            DocumentTextAlignment textAlignment, bool isMainMenu = false, bool canClose = false,
            bool hideButton = false)
        {
            Guid = Guid.Parse(guid);
            Name = name;
            // The "#" is stripped and the rest is read as a 32-bit ARGB number, so "#FF336699"
            // gives opaque alpha 255 while a six-digit "#336699" leaves alpha 0, a fully
            // transparent colour.
            Tint = Color.FromArgb(int.Parse(hexTint.Replace("#", string.Empty),
                System.Globalization.NumberStyles.HexNumber));
            TextAlignment = textAlignment;
            IsMainMenu = isMainMenu;
            CanClose = canClose;
            HideButton = hideButton;
        }

        public Guid Guid { get; set; }

        public string Name { get; set; }

        public Color Tint { get; set; }

        public DocumentTextAlignment TextAlignment { get; set; }

        public bool IsMainMenu { get; set; }

        public bool CanClose { get; set; }

        public bool HideButton { get; set; }

        public bool BeginGroup { get; set; }
    }
}
