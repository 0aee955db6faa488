// Stand-in for DevExpress.LookAndFeel and DevExpress.Skins (DevExpress WinForms suite, not served): skins are only names here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>The skin a control paints with; ParentLookAndFeel or Default when UseDefaultLookAndFeel.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class UserLookAndFeel
    {
        string skinName; LookAndFeelStyle style = LookAndFeelStyle.Skin;
        public UserLookAndFeel() { }
        public UserLookAndFeel(object owner) { Owner = owner; }
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel { skinName = "DevExpress Style", UseDefaultLookAndFeel = false };
        public object Owner { get; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public UserLookAndFeel ParentLookAndFeel { get; set; }
        UserLookAndFeel Active => !UseDefaultLookAndFeel || this == Default ? this : ParentLookAndFeel ?? Default;
        public string SkinName { get => UseDefaultLookAndFeel && this != Default ? Active.SkinName : skinName; set { skinName = value; OnChanged(); } }
        public LookAndFeelStyle Style { get => style; set { style = value; OnChanged(); } }
        public string ActiveSkinName => Active.skinName ?? Default.skinName;
        public LookAndFeelStyle ActiveStyle => Active.style;
        public event EventHandler StyleChanged;
        void OnChanged() { if (this != Default) UseDefaultLookAndFeel = false; StyleChanged?.Invoke(this, EventArgs.Empty); }
        public void SetSkinStyle(string skinName) { style = LookAndFeelStyle.Skin; SkinName = skinName; }
        public void SetSkinStyle(string skinName, string paletteName) => SetSkinStyle(skinName);
        public void SetSkinStyle(SkinStyle skin) => SetSkinStyle(skin.ToString());
        public void SetSkinStyle(SkinSvgPalette palette) => SetSkinStyle(palette.SkinName, palette.Name);
        public void SetDefaultStyle() { UseDefaultLookAndFeel = true; }
        public void SetFlatStyle() => Style = LookAndFeelStyle.Flat;
        public void SetUltraFlatStyle() => Style = LookAndFeelStyle.UltraFlat;
        public void SetStyle3D() => Style = LookAndFeelStyle.Style3D;
        public void Assign(UserLookAndFeel source) { skinName = source.skinName; style = source.style; UseDefaultLookAndFeel = source.UseDefaultLookAndFeel; }
        public void Reset() { UseDefaultLookAndFeel = true; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }

    public interface ISupportLookAndFeel
    {
        bool IgnoreChildren { get; }
        UserLookAndFeel LookAndFeel { get; }
    }
}

namespace DevExpress.LookAndFeel
{
    public class SkinStyle
    {
        readonly string name;
        SkinStyle(string name) { this.name = name; }
        public static SkinStyle Bezier { get; } = new SkinStyle("The Bezier");
        public static SkinStyle Office2019Colorful { get; } = new SkinStyle("Office 2019 Colorful");
        public static SkinStyle DevExpress { get; } = new SkinStyle("DevExpress Style");
        public override string ToString() => name;
    }

    public class SkinSvgPalette
    {
        SkinSvgPalette(string skin, string name) { SkinName = skin; Name = name; }
        public string SkinName { get; }
        public string Name { get; }
        public static class Bezier
        {
            public static SkinSvgPalette Default { get; } = new SkinSvgPalette("The Bezier", "Default");
            public static SkinSvgPalette DateFruit { get; } = new SkinSvgPalette("The Bezier", "Dateline Fruit");
        }
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string skinName) { SkinName = skinName; }
        public string SkinName { get; }
    }

    public class SkinContainerCollection : IEnumerable<SkinContainer>, IEnumerable
    {
        readonly List<SkinContainer> items = new List<SkinContainer>();
        public int Count => items.Count;
        public SkinContainer this[int index] => items[index];
        public SkinContainer this[string name] => items.Find(s => s.SkinName == name);
        internal void Add(string name) => items.Add(new SkinContainer(name));
        public IEnumerator<SkinContainer> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        SkinManager()
        {
            foreach (var n in new[] { "DevExpress Style", "Office 2013", "Office 2016 Colorful", "Office 2016 Dark", "Office 2016 Black", "Black", "Darkroom", "The Bezier" })
                Skins.Add(n);
        }
        public SkinContainerCollection Skins { get; } = new SkinContainerCollection();
        public static bool AllowFormSkins { get; private set; }
        public static void EnableFormSkins() => AllowFormSkins = true;
        public static void EnableMdiFormSkins() { }
        public static void DisableFormSkins() => AllowFormSkins = false;
        public void RegisterAssembly(System.Reflection.Assembly assembly) { }
    }
}
