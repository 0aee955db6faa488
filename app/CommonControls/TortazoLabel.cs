/*
 * TortazoLabel is a DevExpress LabelControl that always reports a transparent background and adds
 * a TextAlign property. The standard BackColor is pinned to Transparent, while BaseBackColor and
 * BaseForeColor, both hidden from the designer, pass straight through to the base control's
 * colors. TextAlign stores a WinForms ContentAlignment in a private field and converts it into the
 * horizontal and vertical pair in Appearance.TextOptions, which is what the DevExpress label uses
 * when drawing.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace CommonControls
{
    /// <summary>
    /// Klasa Etykiety sterowanej rozszerzającej standardową kontrolkę
    /// </summary>
    public class TortazoLabel : LabelControl
    {
        /// <summary>
        /// Wyrównanie tekstu
        /// </summary>
        private ContentAlignment textAlignment;

        /// <summary>
        /// Konstruktor bezparametryczny
        /// </summary>
        public TortazoLabel()
        {
            // Only the field is set here and Appearance.TextOptions is left alone, so the drawn
            // alignment keeps the DevExpress default until the TextAlign setter runs.
            textAlignment = ContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// Własność ukrywająca ustawienia koloru tła i przezroczystości
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color BackColor
        {
            get
            {
                // Transparent is returned whatever the base control holds, so a color stored
                // through BaseBackColor cannot be read back through this property.
                return System.Drawing.Color.Transparent;
            }
            set
            {
                // The assigned value is ignored and the base color is reset to Transparent, so
                // designer or code assignments cannot make the label opaque.
                base.BackColor = Color.Transparent;
            }
        }


        /// <summary>
        /// Pozwala ukryć właściwość ustawiającą kolor tła
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color BaseBackColor
        {
            get
            {
                // Reads LabelControl's own property, bypassing the override above, so this shows
                // the color actually in use.
                return base.BackColor;
            }
            set
            {
                // This is the only path in this class that can store a non-transparent background,
                // because it calls the base setter directly instead of the override.
                base.BackColor = value;
            }
        }

        /// <summary>
        /// Pozwala ukryć właściwość ustawiającą kolor tekstu
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color BaseForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                // Forwards unchanged to the base foreground color; the property exists only so it
                // can be hidden from the designer like BaseBackColor.
                base.ForeColor = value;
            }
        }

        /// <summary>
        /// Właściwość niedostępna natywnie w DevExpress
        /// mimo udokumentowania. Ustawia wyrównanie tekstu względem
        /// grantic kontrolki
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(ContentAlignment.MiddleLeft)]
        public new System.Drawing.ContentAlignment TextAlign
        {
            get
            {
                // The stored field is returned, not a value read back from Appearance.TextOptions.
                return textAlignment;
            }
            set
            {
                // The value is stored before the mapping, so the getter returns it even when no
                // case below matches.
                textAlignment = value;

                // Each of the nine single ContentAlignment values maps Left, Center and Right to
                // Near, Center and Far, and Top, Middle and Bottom to Top, Center and Bottom. Any
                // value that matches no case leaves Appearance unchanged.
                switch (textAlignment)
                {
                    case ContentAlignment.BottomCenter:
                        {
                            Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                            Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
                            break;
                        }
                    case ContentAlignment.BottomLeft:
                        {
                            Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                            Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
                            break;
                        }
                    case ContentAlignment.BottomRight:
                        {
                            Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
                            break;
                        }
                    case ContentAlignment.MiddleCenter:
                        {
                            Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                            Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                            break;
                        }
                    case ContentAlignment.MiddleLeft:
                        {
                            Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                            Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                            break;
                        }
                    case ContentAlignment.MiddleRight:
                        {
                            Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                            break;
                        }
                    case ContentAlignment.TopCenter:
                        {
                            Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                            Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                            break;
                        }
                    case ContentAlignment.TopLeft:
                        {
                            Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                            Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                            break;
                        }
                    // Example: TopRight gives HAlignment Far and VAlignment Top, so the text sits
                    // against the right edge at the top of the label.
                    case ContentAlignment.TopRight:
                        {
                            Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                            break;
                        }
                }
            }
        }
    }
}
