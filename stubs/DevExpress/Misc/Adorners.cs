// Stand-in for DevExpress.Utils.VisualEffects and Utils.Behaviors (DevExpress WinForms suite, not served): a badge is a small label over its target.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.VisualEffects
{
    public abstract class AdornerElement
    {
        bool visible = true;
        public object TargetElement { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Visible { get => visible; set { visible = value; Manager?.Update(this); } }
        internal AdornerUIManager Manager { get; set; }
    }

    public class BadgeProperties
    {
        public ContentAlignment Location { get; set; } = ContentAlignment.TopRight;
        public string Text { get; set; }
        public Point Offset { get; set; }
        public DefaultBoolean StretchImage { get; set; }
        public Image Image { get; set; }
    }

    public class Badge : AdornerElement
    {
        public BadgeProperties Properties { get; } = new BadgeProperties();
    }

    public class AdornerElementCollection : List<AdornerElement>
    {
        readonly AdornerUIManager owner;
        internal AdornerElementCollection(AdornerUIManager owner) { this.owner = owner; }
        public new void Add(AdornerElement element) { base.Add(element); element.Manager = owner; owner.Update(element); }
    }

    /// <summary>Shows its badges as labels placed at a corner of their target controls.</summary>
    public class AdornerUIManager : Component
    {
        readonly Dictionary<AdornerElement, Label> shown = new Dictionary<AdornerElement, Label>();
        public AdornerUIManager() { Elements = new AdornerElementCollection(this); }
        public AdornerUIManager(IContainer container) : this() { container?.Add(this); }
        public Control Owner { get; set; }
        public AdornerElementCollection Elements { get; }

        /// <summary>
        /// Badges are shown here as Label controls added to the target's parent, whereas DevExpress
        /// paints adorners on its own overlay. The label's text and image are read only when it is
        /// first created, so later changes to the badge properties do not reach it.
        /// </summary>
        internal void Update(AdornerElement element)
        {
            var target = element.TargetElement as Control;
            if (!(element is Badge badge) || target == null || target.Parent == null) return;
            if (!shown.TryGetValue(element, out var label))
            {
                label = new Label { AutoSize = true, Padding = new Padding(2), Text = badge.Properties.Text };
                element.Appearance.ApplyTo(label);
                if (badge.Properties.Image != null && badge.Properties.StretchImage != DefaultBoolean.True) { label.Image = badge.Properties.Image; label.Size = badge.Properties.Image.Size; label.AutoSize = false; }
                target.Parent.Controls.Add(label);
                shown[element] = label;
            }
            var a = badge.Properties.Location;
            int x = a == ContentAlignment.TopLeft || a == ContentAlignment.MiddleLeft || a == ContentAlignment.BottomLeft ? target.Left : target.Right - label.Width;
            int y = a == ContentAlignment.BottomLeft || a == ContentAlignment.BottomCenter || a == ContentAlignment.BottomRight ? target.Bottom - label.Height : target.Top;
            label.Location = new Point(x + badge.Properties.Offset.X, y + badge.Properties.Offset.Y);
            label.Visible = element.Visible;
            label.BringToFront();
        }
    }
}

namespace DevExpress.Utils.Behaviors
{
    /// <summary>Holds behaviours attached to controls in the designer; none is used by the program's code.</summary>
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
