/*
 * Turns an arithmetic expression typed into an embedded DevExpress editor into a decimal value,
 * and paints a small colored strip with an image along the control's left edge. Expressions reach
 * ObliczWartosc from the Enter key, from leaving the editor, from a left click on the control, or
 * from the Text setter. ObliczWartosc strips a leading or trailing '=', asks Kalkulator to parse
 * and compute, rounds the result to PamietajCyfr digits and stores it in MiejsceNaWartosc. A
 * failed parse or an EBladObliczenia sets the error flag and switches the strip to the error
 * color. ValueChanged is raised on every stored change, while ValueByUserChanged is raised only
 * between the editor's Enter and Leave.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CommonControls
{
    public class CalculatorTB : UserControl
    {
        #region Deklaracje

        /// <summary>
        /// Parser and evaluator for the typed text; the same instance serves every calculation.
        /// </summary>
        private Calculator Kalkulator;
        /// <summary>
        /// Last successfully computed value, already rounded; Wartosc returns it only while the
        /// error flag is clear.
        /// </summary>
        private decimal MiejsceNaWartosc;

        /// <summary>
        /// The brush color switches between this and KolorObramowaniaBlad; KolorTLaWewnetrznego
        /// only seeds the brush in the constructor.
        /// </summary>
        private Color KolorObramowaniaNormalny;
        private Color KolorObramowaniaBlad;
        private Color KolorTLaWewnetrznego;

        /// <summary>
        /// Set when parsing fails or EBladObliczenia is caught; cleared by the Wartosc setter, by
        /// empty-text resets and at the start of ObliczWartosc.
        /// </summary>
        private bool BladObliczenia1;
        /// <summary>
        /// When true, an expression without '=' has its text replaced by the formatted result via
        /// Wartosc; when false, the expression stays visible and only the stored value changes.
        /// </summary>
        private bool mZamienNaLiczbe;
        /// <summary>
        /// Read only by the key handler, where it decides whether a comma keystroke is let through.
        /// </summary>
        private bool mIntegerOnly;
        /// <summary>
        /// Read only by the key handler; the Text setter and a mouse click still recompute.
        /// </summary>
        private bool mReadOnly;
        
        private bool mWyzerujGdyBlad;
        /// <summary>
        /// True only while the editor has focus, and gates ValueByUserChanged.
        /// </summary>
        private bool reValueChangedEnabled;

        private string mFormatWys;

        /// <summary>
        /// Decimal places passed to Math.Round; values outside 0..28 make Math.Round(decimal, int)
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        private int mPamietajCyfr;

        private ToolTip toolTipWyrazenie;
        
        /// <summary>
        /// Fills the strip; its Color is swapped on success or error, and the brush is disposed in
        /// Dispose.
        /// </summary>
        private SolidBrush brushTloWewnetrzne;
        private System.Drawing.Pen penObramowanieZewnetrzne;

        /// <summary>
        /// Supplies the single image drawn over the strip, at index 0.
        /// </summary>
        private ImageList imageList1;
        private DevExpress.XtraEditors.TextEdit poleTekstowe;
        private System.ComponentModel.IContainer components;

        #endregion
        #region Zdarzenia
        /// <summary>
        /// Raised by OnValueChanged whenever the stored value changes, by the setter or by a
        /// computation.
        /// </summary>
        public event EventHandler<ValueChangedEventArgs> ValueChanged;
        public event EventHandler<ValueChangedEventArgs> ValueByUserChanged;
        #endregion
        #region Konstruktor

        public CalculatorTB()
        {
            InitializeComponent();

            // Enables double-buffered owner painting, so the strip is drawn by CalculatorTB_Paint
            // into a buffer.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            this.toolTipWyrazenie = new System.Windows.Forms.ToolTip();
            this.toolTipWyrazenie.ShowAlways = true;
            
            this.toolTipWyrazenie.SetToolTip(this, "przykładowe wyrażenie: (10.22 - 10) * 3.5 / (3 + 67)");
            // Enter and Leave toggle reValueChangedEnabled, and Leave also recomputes the value.
            this.poleTekstowe.Enter += new System.EventHandler(this.poleTekstowe_Enter);
            this.poleTekstowe.Leave += new System.EventHandler(this.poleTekstowe_Leave);
            
            Kalkulator = new Calculator();
            MiejsceNaWartosc = 0;
            penObramowanieZewnetrzne = new Pen(Color.DarkGray);
            KolorTLaWewnetrznego = Color.MediumSeaGreen;
            KolorObramowaniaNormalny = Color.MediumSeaGreen;
            KolorObramowaniaBlad = Color.FromArgb(245, 64, 00);
            mFormatWys = "0.00";
            mPamietajCyfr = 10;
            BladObliczenia1 = false;
            mZamienNaLiczbe = false;
            mIntegerOnly = false;
            mReadOnly = false;
            mWyzerujGdyBlad = true;
            poleTekstowe.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // Created after the colors are set, so the strip starts in the normal color.
            brushTloWewnetrzne = new SolidBrush(KolorTLaWewnetrznego);
            Paint += new PaintEventHandler(CalculatorTB_Paint);

        }
        #endregion
        #region Metody Publiczne
        [Category("Settings"),
        DefaultValue(0d)]
        public decimal Wartosc
        {

            get
            {
                // With the error flag set, the last good value is hidden: 0 is returned, or
                // EBladObliczenia is thrown if WyzerujGdyBlad is false.
                if (BladObliczenia1)
                {
                    if (mWyzerujGdyBlad)
                        return 0;
                    else
                        throw new EBladObliczenia();
                }
                else
                    return (MiejsceNaWartosc);
            }

            set
            {
                // The old value is kept so the event fires only if the rounded value differs, e.g.
                // with PamietajCyfr 2 and a stored 1.00, setting 1.004 rounds to 1.00 and raises
                // nothing.
                decimal temp = MiejsceNaWartosc;
                MiejsceNaWartosc = Math.Round(value, mPamietajCyfr);
                // The text is rewritten even when the value is unchanged, which normalizes it to
                // the display format.
                poleTekstowe.Text = MiejsceNaWartosc.ToString(mFormatWys);
                brushTloWewnetrzne.Color = KolorObramowaniaNormalny;
                BladObliczenia1 = false;
                Refresh();

                if (temp != MiejsceNaWartosc)
                    OnValueChanged(temp, MiejsceNaWartosc);
            }
        }

        [Category("Settings")]
        public override string Text
        {
            get
            {
                // Returns the raw editor text, which may be an expression rather than the
                // formatted value.
                return poleTekstowe.Text;
            }
            set
            {
                poleTekstowe.Text = value;
                // value must not be null, since its Length is read directly; empty text resets the
                // field to 0 without raising ValueChanged.
                if (value.Length == 0)
                {
                    MiejsceNaWartosc = 0;
                    BladObliczenia1 = false;
                    brushTloWewnetrzne.Color = KolorObramowaniaNormalny;
                    Refresh();
                }
                else
                {
                    // Assigning an expression evaluates it at once, which may raise ValueChanged
                    // and, with ZamienNaLiczbe set, replace the text with the result.
                    ObliczWartosc();
                }

            }
        }

        [Category("Settings"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color KolorObramowania
        {
            get
            {
                return penObramowanieZewnetrzne.Color;
            }
            set
            {


                Invalidate();
            }
        }

        [Category("Settings"),
        DefaultValue("0.00")]
        public string FormatWyswietlania
        {
            get
            {
                return mFormatWys;
            }
            set
            {
                mFormatWys = value;
                // Passing the stored value back through Wartosc re-renders the editor text in the
                // new format and clears the error flag.
                Wartosc = MiejsceNaWartosc;

            }
        }

        [Category("Settings"),
        DefaultValue(10)]
        public int PamietajCyfr
        {
            get
            {
                return mPamietajCyfr;
            }
            set
            {
                // Affects only later rounding; the stored value is not re-rounded here.
                mPamietajCyfr = value;


            }
        }

        /// <summary>
        /// Text typed or set directly on this editor is not evaluated until Enter, Leave or a
        /// click.
        /// </summary>
        [Category("Settings")]
        public DevExpress.XtraEditors.TextEdit PoleTekstowe
        {
            get
            {
                return poleTekstowe;
            }
        }

        [Category("Settings")]
        public int MaxLength
        {
            get
            {
                return poleTekstowe.Properties.MaxLength;
            }
            set
            {
                poleTekstowe.Properties.MaxLength = value;
            }
        }

        [Category("Settings"),
        DefaultValue(HorizontalAlignment.Right)]
        public HorizontalAlignment TextAlign
        {
            get
            {
                switch (poleTekstowe.Properties.Appearance.TextOptions.HAlignment)
                {
                    // Both Default and Far report Right.
                    case DevExpress.Utils.HorzAlignment.Default: return HorizontalAlignment.Right;
                    case DevExpress.Utils.HorzAlignment.Near: return HorizontalAlignment.Left;
                    case DevExpress.Utils.HorzAlignment.Center: return HorizontalAlignment.Center;
                    case DevExpress.Utils.HorzAlignment.Far: return HorizontalAlignment.Right;
                    default: return HorizontalAlignment.Right;
                }

            }
            set
            {
                if (value == HorizontalAlignment.Left)
                    poleTekstowe.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                if (value == HorizontalAlignment.Center)
                    poleTekstowe.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (value == HorizontalAlignment.Right)
                    poleTekstowe.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }

        [Category("Settings"),
        DefaultValue(false)]
        public bool ZamienNaLiczbe
        {
            get
            {
                return mZamienNaLiczbe;
            }
            set
            {
                mZamienNaLiczbe = value;
            }
        }

        [Category("Settings"),
        DefaultValue(false)]
        public bool IntegerOnly
        {

            get
            {
                return mIntegerOnly;
            }

            set
            {
                mIntegerOnly = value;
            }
        }

        [Category("Settings"),
        DefaultValue(false)]
        public bool ReadOnly
        {

            get
            {
                return mReadOnly;
            }

            set
            {
                mReadOnly = value;
            }
        }

        [Category("Settings"),
        DefaultValue(true),
         Description("Jeśli obliczenie jest błędne, to przy pobraniu wartości zwróci 0.0 (gdy true) lub rzuci wyjątek EBladObliczenia (gdy false)")]
        public bool WyzerujGdyBlad
        {
            get
            {
                return mWyzerujGdyBlad;
            }
            set
            {
                mWyzerujGdyBlad = value;
            }
        }

        [Category("Settings"),
         Browsable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool BladObliczenia
        {
            get
            {
                return BladObliczenia1;
            }
        }

        /// <summary>
        /// The brush and pen are not held in components, so they are disposed explicitly here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
                if (brushTloWewnetrzne != null) brushTloWewnetrzne.Dispose();
                if (penObramowanieZewnetrzne != null) penObramowanieZewnetrzne.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Metody Prywatne
        /// <summary>
        /// The editor sits at x = 9 and is 81 wide in a 90-wide control, leaving the left strip
        /// free; OnResize keeps that 9-pixel offset.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalculatorTB));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.poleTekstowe = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.poleTekstowe.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.LightSteelBlue;
            this.imageList1.Images.SetKeyName(0, "LedControl.BMP");
            // 
            // poleTekstowe
            // 
            this.poleTekstowe.EditValue = string.Empty;
            this.poleTekstowe.Location = new System.Drawing.Point(9, 0);
            this.poleTekstowe.Name = "poleTekstowe";
            this.poleTekstowe.Size = new System.Drawing.Size(81, 20);
            this.poleTekstowe.TabIndex = 0;
            this.poleTekstowe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox1_KeyPress);
            this.Controls.Add(this.poleTekstowe);
            // 
            // Calculator
            // 
            this.Name = "Calculator";
            this.Size = new System.Drawing.Size(90, 20);
            
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Calculator_MouseDown);
            this.MouseEnter += new EventHandler(Calculator_MouseEnter);
            this.MouseLeave += new EventHandler(Calculator_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Calculator_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.poleTekstowe.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Each event gets its own ValueChangedEventArgs; ValueByUserChanged also requires editor
        /// focus.
        /// </summary>
        private void OnValueChanged(decimal from, decimal to)
        {
            if (ValueChanged != null)
                ValueChanged(this, new ValueChangedEventArgs(from, to));

            if (ValueByUserChanged != null && reValueChangedEnabled)
                ValueByUserChanged(this, new ValueChangedEventArgs(from, to));
        }

        /// <summary>
        /// Every non-digit is first marked handled (swallowed), then chosen characters are let
        /// through again, e.g. 'a' stays blocked while '(' is re-admitted.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Read-only mode swallows every key, including backspace and Enter.
            if (mReadOnly)
            {
                e.Handled = true;
                return;
            }

            bool znakSpecjalny = false;

            if (!Char.IsDigit(e.KeyChar))
                e.Handled = true;
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == '*' || e.KeyChar == '/' || e.KeyChar == '(' || e.KeyChar == ')' || e.KeyChar == '=')
                znakSpecjalny = true;
            if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                if (!mIntegerOnly)
                    e.Handled = false;
            }
            // 8 is backspace; it is re-admitted so the user can delete.
            if (e.KeyChar == 8)
                e.Handled = false;
            if (e.KeyChar == '.')
                e.Handled = false;
            if (znakSpecjalny)
                e.Handled = false;

            // Enter (13) stays handled as a non-digit, so it triggers evaluation without being
            // inserted into the text.
            if (e.KeyChar == 13)
            {
                if (poleTekstowe.Text.Length == 0)
                {
                    BladObliczenia1 = false;
                    // The field is set directly, so clearing the text and pressing Enter raises no
                    // ValueChanged.
                    MiejsceNaWartosc = 0;
                    brushTloWewnetrzne.Color = KolorObramowaniaNormalny;
                    Refresh();
                }
                else
                {
                    ObliczWartosc();
                    // Selects the text so the next keystrokes replace the evaluated expression.
                    poleTekstowe.SelectAll();
                }
            }
        }

        private void poleTekstowe_Enter(object sender, EventArgs e)
        {
            reValueChangedEnabled = true;
        }

        private void poleTekstowe_Leave(object sender, EventArgs e)
        {
            // Empty text resets the field directly, with no event; otherwise the value is computed
            // before the flag is cleared, so events from that computation still count as user
            // changes.
            if (poleTekstowe.Text.Length == 0)
            {
                MiejsceNaWartosc = 0;
                brushTloWewnetrzne.Color = KolorObramowaniaNormalny;
                BladObliczenia1 = false;
                Refresh();
            }
            else
            {
                ObliczWartosc();
            }
            reValueChangedEnabled = false;
        }

        private void CalculatorTB_Paint(object sender, PaintEventArgs e)
        {
            // The strip is a fixed 10 by 20 fill; the outline below follows the control's height.
            e.Graphics.FillRectangle(brushTloWewnetrzne, 0, 0, 10, 20);
            e.Graphics.DrawImage(imageList1.Images[0], 0, 0);

            e.Graphics.DrawRectangle(penObramowanieZewnetrzne, 0, 0, 10, Height - 1);
        }
        private void Calculator_MouseEnter(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
        }

        private void Calculator_MouseLeave(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        private void Calculator_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Forcing a trailing '=' sends ObliczWartosc down its '=' branch, so the result
                // always replaces the text, e.g. "2*3" becomes "6.00" with the default format.
                if (poleTekstowe.Text.IndexOf('=') < 0)
                    poleTekstowe.Text += "=";
                ObliczWartosc();
            }
        }

        private void Calculator_MouseMove(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
        }

        //Obliczenie wyniku polecenia wpisanego przez uzytkownika
        public void ObliczWartosc()
        {
            // Cleared first, so only a failure below can leave the flag set.
            BladObliczenia1 = false;
            if (poleTekstowe.Text.Length == 0)
            {
                // Goes through the setter, so a nonzero old value raises ValueChanged here, unlike
                // the empty-text resets elsewhere.
                Wartosc = 0;
                brushTloWewnetrzne.Color = KolorObramowaniaNormalny;
                Refresh();
            }
            else
            {
                string szybkiTekst;
                // One '=' is stripped, from the front or else from the end, e.g. "=2+2" and "2+2="
                // both become "2+2".
                if (poleTekstowe.Text[0] == '=')
                    szybkiTekst = poleTekstowe.Text.Substring(1);
                else if (poleTekstowe.Text[poleTekstowe.Text.Length - 1] == '=')
                    szybkiTekst = poleTekstowe.Text.Substring(0, poleTekstowe.Text.Length - 1);
                else
                    szybkiTekst = poleTekstowe.Text;

                try
                {
                    // EBladObliczenia from parsing or calculating is caught below, while other
                    // exception types propagate to the caller.
                    if (Kalkulator.ParseExpression(szybkiTekst))
                    {
                        brushTloWewnetrzne.Color = KolorObramowaniaNormalny;
                        Refresh();
                        // An '=' in the typed text means the result is written back into the
                        // editor through Wartosc.
                        if (poleTekstowe.Text[0] == '=' || poleTekstowe.Text[poleTekstowe.Text.Length - 1] == '=')
                        {
                            decimal temp = Kalkulator.Calculate(szybkiTekst);

                            Wartosc = Math.Round(temp, mPamietajCyfr);
                        }
                        else
                        {
                            decimal temp = Kalkulator.Calculate(szybkiTekst);
                            temp = Math.Round(temp, mPamietajCyfr);

                            // ZamienNaLiczbe decides whether a plain expression stays in the
                            // editor or is replaced by its result.
                            if (mZamienNaLiczbe)
                                Wartosc = temp;
                            else
                            {
                                // The field is updated directly so the expression text stays, and
                                // the event is raised by hand only on a real change.
                                decimal last = MiejsceNaWartosc;
                                MiejsceNaWartosc = temp;
                                if (last != MiejsceNaWartosc)
                                    OnValueChanged(last, MiejsceNaWartosc);
                            }
                        }

                    }
                    else
                    {
                        // The stored value keeps the last success, but Wartosc will not return it
                        // while the flag is set.
                        poleTekstowe.SelectAll();
                        brushTloWewnetrzne.Color = KolorObramowaniaBlad;
                        BladObliczenia1 = true;
                        Refresh();
                    }

                }
                catch (EBladObliczenia)
                {

                    poleTekstowe.SelectAll();
                    brushTloWewnetrzne.Color = KolorObramowaniaBlad;
                    BladObliczenia1 = true;
                    Refresh();
                }

            }
        }

        public void SelectAll()
        {
            poleTekstowe.SelectAll();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The editor width follows the control minus the 9-pixel strip, while its height stays
            // 20.
            poleTekstowe.Size = new Size(Width - 9, 20);
        }

        #endregion
    }
}
