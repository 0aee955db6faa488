using System.Windows.Forms;
using BaseClasses.Helpers;
using System.Drawing;
using System;
using System.ComponentModel;

namespace CommonControls
{
    /// <summary>
    /// Obsługa odnośnika
    /// </summary>
    public class TortazoLinkLabel : LinkLabel
    {
        /// <summary>
        /// Konstruktor bezparametryczny
        /// </summary>
        public TortazoLinkLabel()
        {
            // base.LinkColor is written because the LinkColor below hides it and ignores
            // assignments.
            base.LinkColor = Color.DodgerBlue;
            // The Font override ignores assignments, so the font is fixed to FontHelper.LabelFont
            // here.
            base.Font = FontHelper.LabelFont;
            base.UseCompatibleTextRendering = false;
            // Subscribes to the base event. The new LinkClicked hides it and is raised only for
            // left clicks.
            base.LinkClicked += HandeLinkClicked;
            // The handlers cast sender to LinkLabel, so they write the base LinkColor: LimeGreen
            // while hovered, DodgerBlue otherwise.
            MouseEnter += TortazoLinkLabel_MouseEnter;
            MouseLeave += TortazoLinkLabel_MouseLeave;
            LinkBehavior = LinkBehavior.HoverUnderline;
        }

        /// <summary>
        /// Zdarzenie kliknięcia na linku
        /// </summary>
        [Category("Akcja"), Browsable(true)]
        public new event LinkLabelLinkClickedEventHandler LinkClicked;

        /// <summary>
        /// Właściwość kontrolki LinkLabel
        /// Kolor tła jest zawsze przezroczysty
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
         Browsable(false)]
        public override Color BackColor
        {
            get { return Color.Transparent; }
            set { base.BackColor = Color.Transparent; }
        }

        /// <summary>
        /// Właściwość kontrolki LinkLabel
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
         Browsable(false)]
        public override Font Font
        {
            get { return base.Font; }
            set { }
        }

        /// <summary>
        /// Właściwość kontrolki LinkLabel
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
         Browsable(false)]
        public new Color LinkColor
        {
            // Always reports DodgerBlue, even while hovering turns the link LimeGreen.
            get { return Color.DodgerBlue; }
            set { }
        }

        /// <summary>
        /// Właściwość wymuszająca renderowanie tekstu bez trybu zgodności
        /// </summary>
        public new bool UseCompatibleTextRendering
        {
            get { return base.UseCompatibleTextRendering; }
            // Any assigned value is replaced by false.
            set { base.UseCompatibleTextRendering = false; }
        }

        /// <summary>
        /// Obsługa kliknięcia na linku
        /// </summary>
        /// <param name="sender"><exception cref="object"/></param>
        /// <param name="e"><exception cref="LinkLabelLinkClickedEventArgs"/></param>
        private void HandeLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Raised with this control as sender.
            LinkClicked?.Invoke(this, e);
        }

        /// <summary>
        /// Obsługa myszki - zmiana koloru
        /// </summary>
        /// <param name="sender"><exception cref="object"/></param>
        /// <param name="e"><exception cref="EventArgs"/></param>
        private void TortazoLinkLabel_MouseEnter(object sender, EventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Color.LimeGreen;
        }

        /// <summary>
        /// Obsługa myszki - zmiana koloru
        /// </summary>
        /// <param name="sender"><exception cref="object"/></param>
        /// <param name="e"><exception cref="EventArgs"/></param>
        private void TortazoLinkLabel_MouseLeave(object sender, EventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Color.DodgerBlue;
        }
    }
}
