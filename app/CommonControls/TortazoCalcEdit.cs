/*
 * A numeric editor that accepts arithmetic expressions, evaluates them with a Calculator and keeps
 * the rounded result in a decimal field. Typed text reaches ObliczWartosc through the Enter key,
 * leaving the control, the '=' button or the Text setter. ObliczWartosc strips one '=' at either
 * end, parses, and then either stores the result quietly or writes it back through Wartosc, which
 * rewrites Text in the display format. Wartosc and ObliczWartosc share the _calculationInProgress
 * flag, so rewriting Text does not start another evaluation. A failed parse turns the button red
 * and sets an error flag that the Wartosc getter reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using BaseClasses.Helpers;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace CommonControls
{
	public class TortazoCalcEdit : ButtonEdit
	{
		/// <summary>
		/// Parses and evaluates the expression text, and is reused for every evaluation, including
		/// the side-effect-free AktualnaWartosc.
		/// </summary>
		private Calculator reader;

		/// <summary>
		/// Last successfully computed value, already rounded to PamietajCyfr digits; it can differ
		/// from what Text shows while a typed expression is kept.
		/// </summary>
		private decimal wartosc;

		private readonly Color kolorOgolny;

		private readonly Color kolorBlad;

		/// <summary>
		/// Set when the last evaluation failed; the Wartosc getter then returns zero or throws,
		/// depending on WyzerujGdyBlad.
		/// </summary>
		private bool bladObliczenia;

		/// <summary>
		/// True only between Enter and Leave, so ValueByUserChanged fires only for changes made
		/// while the control has focus.
		/// </summary>
		private bool edytowaneReczniec;

		private string formatWyswietlania;

		private int pamietajCyfr;

		private bool zamienNaLiczbe;

		private bool integerOnly;

		private bool readOnly;

		private bool wyzerujGdyBlad;

		private EditorButton ebbLiczniczek;

		/// <summary>
		/// Reentrancy guard: while it is set, ObliczWartosc returns at once, so Text assignments
		/// made during a calculation do not evaluate again.
		/// </summary>
		private bool _calculationInProgress;

		public TortazoCalcEdit()
		{
			// Removes the default buttons so the '=' glyph button is the only one, which is why
			// the ButtonClick handler does not check which button was pressed.
			base.Properties.Buttons.Clear();
			kolorOgolny = Color.ForestGreen;
			kolorBlad = Color.Red;
			ebbLiczniczek = new EditorButton(ButtonPredefines.Glyph)
			{
				IsLeft = true,
				Caption = "=",
				ToolTip = "Oblicz"
			};
			ebbLiczniczek.Appearance.Options.UseForeColor = true;
			ebbLiczniczek.Appearance.ForeColor = kolorOgolny;
			base.ButtonClick += ClickLiczniczek;
			base.Properties.Buttons.AddRange(new EditorButton[1]
			{
				ebbLiczniczek
			});
			base.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			Enter += kalkulator_Enter;
			Leave += kalkulator_Leave;
			KeyPress += kalkulator_KeyPress;
			this.reader = new Calculator();
			this.wartosc = default(decimal);
			this.formatWyswietlania = "0.00";
			PamietajCyfr = 4;
			this.bladObliczenia = false;
			ZamienNaLiczbe = false;
			IntegerOnly = false;
			ReadOnly = false;
			WyzerujGdyBlad = true;
		}

		public event EventHandler<ValueChangedEventArgs> ValueChanged;

		public event EventHandler<ValueChangedEventArgs> ValueByUserChanged;

		[DefaultValue(0.0)]
		[Category("Settings")]
		public decimal Wartosc
		{
			get
			{
				// An error from the last evaluation hides the stored value entirely.
				if (this.bladObliczenia)
				{
					if (WyzerujGdyBlad)
					{
						return default(decimal);
					}
					throw new EBladObliczenia();
				}
				return this.wartosc;
			}
			set
			{
				decimal arg = this.wartosc;
				// The rounded value is stored before Text is assigned; the in-progress flag keeps the
				// Text setter from recalculating it from the formatted text.
				this.wartosc = Math.Round(value, PamietajCyfr);
				bool wTrakcie = _calculationInProgress;
				_calculationInProgress = true;
				try
				{
					Text = this.wartosc.ToString(this.formatWyswietlania);
				}
				finally
				{
					_calculationInProgress = wTrakcie;
				}
				this.ebbLiczniczek.Appearance.ForeColor = this.kolorOgolny;
				this.bladObliczenia = false;
				// Both sides are rounded to the current digit count, so with 4 digits a stored
				// 1.2345 replaced by 1.23454 stores 1.2345 again and raises no event.
				if (Math.Round(arg, PamietajCyfr) != Math.Round(this.wartosc, PamietajCyfr))
				{
					OnValueChanged(arg, this.wartosc);
				}
			}
		}

		[Category("Settings")]
		public string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				// Assigning unchanged text does nothing, so the same string never triggers a
				// second evaluation.
				if (base.Text != value)
				{
					base.Text = value;
					if (string.IsNullOrEmpty(value))
					{
						this.wartosc = default(decimal);
						this.bladObliczenia = false;
						this.ebbLiczniczek.Appearance.ForeColor = this.kolorOgolny;
					}
					else
					{
						// Returns immediately when reached from the Wartosc setter, because that
						// setter raises _calculationInProgress first.
						ObliczWartosc();
					}
				}
			}
		}

		[Category("Settings")]
		[DefaultValue("0.00")]
		public string FormatWyswietlania
		{
			get
			{
				return this.formatWyswietlania;
			}
			set
			{
				this.formatWyswietlania = value;
				// Reassigning the stored value rewrites Text in the new format and clears the
				// error flag; no ValueChanged is raised, because the rounded value stays the same.
				Wartosc = this.wartosc;
			}
		}

		/// <summary>
		/// Number of decimal places kept by every Math.Round call in this class; Math.Round throws
		/// ArgumentOutOfRangeException for values outside 0 to 28.
		/// </summary>
		[Category("Settings")]
		[DefaultValue(4)]
		public int PamietajCyfr
		{
			get
			{
				return this.pamietajCyfr;
			}
			set
			{
				// Changing this does not re-round the stored value; the new count applies from the
				// next evaluation or Wartosc write.
				this.pamietajCyfr = value;
			}
		}

		[Category("Settings")]
		public int MaxLength
		{
			get
			{
				return base.Properties.MaxLength;
			}
			set
			{
				base.Properties.MaxLength = value;
			}
		}

		[Category("Settings")]
		[DefaultValue(HorizontalAlignment.Right)]
		public HorizontalAlignment TextAlign
		{
			get
			{
				// Any alignment other than Far, Center or Near, such as Default, reads as Right.
				HorzAlignment hAlignment = base.Properties.Appearance.TextOptions.HAlignment;
				if (hAlignment == HorzAlignment.Far)
				{
					return HorizontalAlignment.Right;
				}
				if (hAlignment == HorzAlignment.Center)
				{
					return HorizontalAlignment.Center;
				}
				if (hAlignment == HorzAlignment.Near)
				{
					return HorizontalAlignment.Left;
				}
				return HorizontalAlignment.Right;
			}
			set
			{
				// Values other than the three handled ones leave the alignment unchanged.
				if (value == HorizontalAlignment.Left)
				{
					base.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
				}
				else if (value == HorizontalAlignment.Center)
				{
					base.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
				}
				else if (value == HorizontalAlignment.Right)
				{
					base.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
				}
			}
		}

		[Category("Settings")]
		[DefaultValue(false)]
		public bool ZamienNaLiczbe
		{
			get
			{
				return this.zamienNaLiczbe;
			}
			set
			{
				this.zamienNaLiczbe = value;
			}
		}

		[Category("Settings")]
		[DefaultValue(false)]
		public bool IntegerOnly
		{
			get
			{
				return this.integerOnly;
			}
			set
			{
				this.integerOnly = value;
			}
		}

		[Category("Settings")]
		[DefaultValue(false)]
		public bool ReadOnly
		{
			get
			{
				return this.readOnly;
			}
			set
			{
				this.readOnly = value;
			}
		}

		[DefaultValue(true)]
		[Category("Settings")]
		[Description("Jeśli obliczenie jest błędne, to przy pobraniu wartości zwróci 0.0 (gdy true) lub rzuci wyjątek EBladObliczenia (gdy false)")]
		public bool WyzerujGdyBlad
		{
			get
			{
				return this.wyzerujGdyBlad;
			}
			set
			{
				this.wyzerujGdyBlad = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Category("Settings")]
		[Browsable(false)]
		public bool BladObliczenia
		{
			get
			{
				return this.bladObliczenia;
			}
		}

		/// <summary>
		/// Evaluates the current Text without touching wartosc, the error flag or the button
		/// colour, and returns 0 for blank text, an unparsable expression or EBladObliczenia;
		/// "=2*3" and "2*3=" are both evaluated as "2*3".
		/// </summary>
		public decimal AktualnaWartosc
		{
			get
			{
				if (string.IsNullOrWhiteSpace(Text))
				{
					return 0m;
				}
				string text;
				if (Text[0] == '=')
				{
					text = Text.Substring(1);
				}
				else if (Text[Text.Length - 1] == '=')
				{
					text = Text.Substring(0, Text.Length - 1);
				}
				else
				{
					text = Text;
				}
				// A trailing separator is completed to a number, so "12," is evaluated as "12,0".
				if (text.EndsWith(".") || text.EndsWith(","))
				{
					text += "0";
				}
				try
				{
					if (this.reader.ParseExpression(text))
					{
						if (Text[0] == '=' || Text[Text.Length - 1] == '=')
						{
							return Math.Round(Convert.ToDecimal(this.reader.Calculate(text)), PamietajCyfr);
						}
						decimal wynik = this.reader.Calculate(text);
						wynik = Math.Round(wynik, PamietajCyfr);
						return wynik;
					}
					return 0m;
				}
				catch (EBladObliczenia)
				{
					return 0m;
				}
			}
		}

		private void ClickLiczniczek(object sender, ButtonPressedEventArgs e)
		{
			// The Text setter already recalculates when '=' is appended; the explicit call covers
			// text that already contained '=' and so did not change.
			if (Text.IndexOf('=') < 0)
			{
				Text += "=";
			}
			ObliczWartosc();
		}

		private void OnValueChanged(decimal staraWartosc, decimal nowaWartosc)
		{
			if (this.ValueChanged != null)
			{
				// ValueChanged fires for every change, including programmatic writes through
				// Wartosc.
				this.ValueChanged(this, new ValueChangedEventArgs(staraWartosc, nowaWartosc));
			}
			if (this.ValueByUserChanged != null && this.edytowaneReczniec)
			{
				this.ValueByUserChanged(this, new ValueChangedEventArgs(staraWartosc, nowaWartosc));
			}
		}

		private void kalkulator_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (ReadOnly)
			{
				e.Handled = true;
			}
			else
			{
				bool czyOperator = false;
				// Every non-digit is first suppressed, and the checks below re-allow operators,
				// '=', backspace and the period, plus the comma unless IntegerOnly is set.
				if (!char.IsDigit(e.KeyChar))
				{
					e.Handled = true;
				}
				if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == '*' || e.KeyChar == '/' || e.KeyChar == '(' || e.KeyChar == ')' || e.KeyChar == '=')
				{
					czyOperator = true;
				}
				if ((e.KeyChar == ',' || e.KeyChar == '.') && !IntegerOnly)
				{
					e.Handled = false;
				}
				if (e.KeyChar == '\b')
				{
					e.Handled = false;
				}
				if (e.KeyChar == '.')
				{
					e.Handled = false;
				}
				if (czyOperator)
				{
					e.Handled = false;
				}
				// The Enter character itself stays suppressed because it is not a digit; it
				// triggers an evaluation instead, and SelectAll lets the next keystroke replace
				// the result.
				if (e.KeyChar == '\r')
				{
					// Empty text resets the value and the error state directly, without raising
					// ValueChanged.
					if (Text.Length == 0)
					{
						this.bladObliczenia = false;
						this.wartosc = default(decimal);
						this.ebbLiczniczek.Appearance.ForeColor = this.kolorOgolny;
					}
					else
					{
						ObliczWartosc();
						SelectAll();
					}
				}
			}
		}

		private void kalkulator_Enter(object sender, EventArgs e)
		{
			this.edytowaneReczniec = true;
		}

		private void kalkulator_Leave(object sender, EventArgs e)
		{
			if (Text.Length == 0)
			{
				this.wartosc = default(decimal);
				this.ebbLiczniczek.Appearance.ForeColor = this.kolorOgolny;
				this.bladObliczenia = false;
			}
			else
			{
				ObliczWartosc();
			}
			// Cleared only after the evaluation, so a change made on leaving still counts as a
			// user change and raises ValueByUserChanged.
			this.edytowaneReczniec = false;
		}

		public void ObliczWartosc()
		{
			// Returns when a Wartosc write or an outer evaluation is already running.
			if (_calculationInProgress)
				return;
			try
			{
				_calculationInProgress = true;
				bladObliczenia = false;

				if (string.IsNullOrEmpty(Text))
				{
					// Goes through the setter, so Text becomes the formatted zero and a non-zero
					// previous value raises ValueChanged.
					Wartosc = 0m;
					ebbLiczniczek.Appearance.ForeColor = kolorOgolny;
					return;
				}

				string value;
				// Only one '=' is stripped, and a leading one takes precedence over a trailing
				// one.
				if (Text[0] == '=')
					value = Text.Substring(1);
				else if (Text[Text.Length - 1] == '=')
					value = Text.Substring(0, Text.Length - 1);
				else
					value = Text;

				if (value.EndsWith(".") || value.EndsWith(","))
					value += "0";

				try
				{
					if (reader.ParseExpression(value))
					{
						ebbLiczniczek.Appearance.ForeColor = kolorOgolny;

						// When '=' is present the result replaces the typed expression, so "2+3="
						// is rewritten as the formatted result through the Wartosc setter.
						if (Text[0] == '=' || Text[Text.Length - 1] == '=')
						{
							Wartosc = Math.Round(reader.Calculate(value), PamietajCyfr);
						}
						else
						{
							decimal result = reader.Calculate(value);
							result = Math.Round(result, PamietajCyfr);

							// Without '=', ZamienNaLiczbe decides between replacing Text with the
							// formatted number and keeping the expression while only wartosc and
							// the event change.
							if (ZamienNaLiczbe)
							{
								Wartosc = result;
							}
							else
							{
								decimal old = wartosc;
								// Written to the field directly because the setter would replace
								// the typed expression in Text.
								wartosc = result;

								if (old != wartosc)
									OnValueChanged(old, wartosc);
							}
						}
					}
					else
					{
						// A failure leaves wartosc at its previous value; only the flag and the
						// red colour mark the error.
						SelectAll();
						ebbLiczniczek.Appearance.ForeColor = kolorBlad;
						bladObliczenia = true;
					}
				}
				catch (EBladObliczenia)
				{
					SelectAll();
					ebbLiczniczek.Appearance.ForeColor = kolorBlad;
					bladObliczenia = true;
				}
			}
			finally
			{
				// Setting false here equals restoring the entry state, since a call made while the
				// flag was already set returned at the top.
				_calculationInProgress = false;
			}
		}
	}
}
