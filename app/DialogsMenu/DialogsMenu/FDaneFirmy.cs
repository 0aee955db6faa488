/*
 * Edits one company record through a dialog, keeping the record as the first row of a DataSet
 * loaded and saved through NavBDPodmioty. A caller first calls EdytujFirme or NowaFirma. Each one
 * fills tabela and wiersz and then calls PowiazDane, which binds the editors to the table and
 * copies the unbound parts (address RTF, check box, logo) into the controls. After that, typed
 * values go straight into the row. ZapiszZmiany validates, copies the unbound parts back and hands
 * the whole data set to UpdateData. The postal code and city fields build their autocomplete lists
 * from CitiesDictionary, with the blokada flags stopping their handlers from re-entering.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DatabaseLibraries;
using DevExpress.XtraEditors.Controls;
using ErrorHandling = BaseClasses.Helpers.ErrorHelper;
using StringHelper = BaseClasses.Helpers.StringHelper;
using DlgHelper = BaseClasses.Helpers.DH;
using CommonControls;
using DialogsCommon;
using System.ComponentModel;
using BaseClasses;
using DokumentyKSeF;

namespace DialogsMenu
{
	/// <summary>
	/// Okno dialogowe dla edycji danych firmowych.
	/// </summary>
	public partial class FDaneFirmy:
		FBaseForm
	{
		#region Pola
		/// <summary>
		/// Obiekt typu tablicy danych.
		/// </summary>
		private NavBDPodmioty navPodmioty;

		/// <summary>
		/// Zbiór danych.
		/// </summary>
		private DataSet zbiorDanych;

		/// <summary>
		/// Czy obsługa zdarzeń pola kodu pocztowego jest zablokowana?
		/// </summary>
		private bool blokadaKodu = false;

		/// <summary>
		/// Czy obsługa zdarzeń pola miasta jest zablokowana?
		/// </summary>
		private bool blokadaMiasta = false;

		/// <summary>
		/// Identyfikator firmy.
		/// </summary>
		private int idFirmy;

		/// <summary>
		/// Zawiera wiersz z danymi.
		/// </summary>
		private DataRow wiersz;

		/// <summary>
		/// Tablica danych.
		/// </summary>
		private DataTable tabela;

		/// <summary>
		/// Czy okno może zostać zamknięte bez pytania o zapisanie zmian?
		/// </summary>
		private bool zamknijBezPytania;
		#endregion
		#region Komponenty
		/// <summary>
		/// Every control below is created and laid out in InitializeComponent, which also attaches
		/// the event handlers. PowiazDane binds most of the text editors to columns of tabela.
		/// </summary>
		private TortazoButton btnAnuluj;
		private TortazoButton btnZapisz;
		private CheckEdit chkNazwaPelna;
		/// <summary>
		/// The designer gives this combo box an initial EditValue, and the Enter handlers compare
		/// the province text with that same value to treat it as no province chosen.
		/// </summary>
		private ComboBoxEdit cmbWojewodztwo;
		private GroupControl grpNazwa;
		private GroupControl grpIdentyfikatory;
		private GroupControl grpKontakt;
		private GroupControl grpAdres;
		private GroupControl grpLogo;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds the required-field messages for the name, full name and NIP, set by the Validating
		/// handlers and by ZapiszZmiany.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProvider;
		private CommonControls.TortazoLabel lblTelefon;
		private CommonControls.TortazoLabel lblKodPocztowy;
		private CommonControls.TortazoLabel lblWojewodztwo;
		private CommonControls.TortazoLabel lblKraj;
		private CommonControls.TortazoLabel lblEmail;
		private CommonControls.TortazoLabel lblWww;
		private CommonControls.TortazoLabel lblRegon;
		private CommonControls.TortazoLabel lblFaks;
		private CommonControls.TortazoLabel lblBank;
		private CommonControls.TortazoLabel lblPrefiksNip;
		private CommonControls.TortazoLabel lblNazwa;
		private CommonControls.TortazoLabel lblNazwaPelna;
		private CommonControls.TortazoLabel lblPkd;
		private CommonControls.TortazoLabel lblUkosnik;
		private CommonControls.TortazoLabel lblMiasto;
		private CommonControls.TortazoLabel lblNip;
		private CommonControls.TortazoLabel lblNumerDomu;
		private CommonControls.TortazoLabel lblUlica;
		private CommonControls.TortazoLinkLabel lnkWczytajLogo;
		private CommonControls.TortazoLinkLabel lnkUsunLogo;
		private System.Windows.Forms.OpenFileDialog dlgOtworzPlik;
		private TextEdit txtWww;
		private TextEdit txtTelefon;
		private TextEdit txtKodPocztowy;
		private TextEdit txtMiasto;
		private TextEdit txtNazwa;
		private TextEdit txtFaks;
		private TextEdit txtNip;
		private TextEdit txtPrefiksNip;
		private TextEdit txtNumerDomu;
		private TextEdit txtNumerLokalu;
		private TextEdit txtKraj;
		private MemoEdit memoNazwaPelna;
		private TextEdit txtRegon;
		private TextEdit txtPkd;
		private TextEdit txtBank;
		private TextEdit txtEmail;
		private TextEdit txtUlica;
		private CommonControls.TortazoHeader naglowek;
		/// <summary>
		/// Shows a Bitmap copy made by PokazLogo, while the row column keeps the original file
		/// bytes that are saved.
		/// </summary>
		private PictureEdit picLogo;
		private System.Windows.Forms.Panel pnlPrzyciski;
		private GroupControl grpAdresNaWydruki;
		private CommonControls.TortazoLinkLabel lnkWstawAdres;
		/// <summary>
		/// Holds the format errors for NIP and REGON, kept apart from errorProvider so each kind of
		/// message is set and cleared on its own.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProviderWalidacji;
		/// <summary>
		/// Not bound to a column. PowiazDane loads it from the RTF column, and ZapiszZmiany writes
		/// both its plain text and its RTF back.
		/// </summary>
		private CommonControls.TortazoRichTextBox rtbAdres;
		private System.Windows.Forms.Panel pnlZawartosc;
		private DevExpress.XtraTab.XtraTabControl tabControl;
		private DevExpress.XtraTab.XtraTabPage tabFirma;
		private DevExpress.XtraTab.XtraTabPage tabWydruki;
		private CommonControls.TortazoLabel lblNumerEwidencyjny;
		private TextEdit txtNumerEwidencyjny;
		/// <summary>
		/// Hidden by default and shown only while txtNumerEwidencyjny has focus. It is docked at
		/// the top between the header and the fill-docked content panel, so showing it makes that
		/// panel shorter by the label's height.
		/// </summary>
		private LabelControl lblPodpowiedz;
		private GroupControl grpDaty;
		private CommonControls.TortazoLabel lblDataDo;
		private DateEdit dateDataDo;
		private CommonControls.TortazoLabel lblDataOd;
		private DateEdit dateDataOd;
		private TextEdit txtPoczta;
		private CommonControls.TortazoLabel lblPoczta;
		private TextEdit txtPowiat;
		private CommonControls.TortazoLabel lblPowiat;
		private TextEdit txtGmina;
		private CommonControls.TortazoLabel lblGmina;
		/// <summary>
		/// The designer's EditValue here is the same value NowaFirma writes into the country code
		/// column of a new record.
		/// </summary>
		private TextEdit txtKodKraju;
		private CommonControls.TortazoLabel lblKodKraju;
		private CommonControls.TortazoLabel lblNumerDodatkowy;
		private TextEdit txtNumerDodatkowy;
		private System.Windows.Forms.ErrorProvider errorProviderDodatkowy;
		private CommonControls.TortazoLabel lblPesel;
		private TextEdit txtPesel;
		private CommonControls.TortazoLabel lblNumerRejestrowy;
		private TextEdit txtNumerRejestrowy;
		private DevExpress.XtraTab.XtraTabPage tabDodatkowe;
		private TextEdit txtDodatkowe;
		private CommonControls.TortazoLabel lblDodatkowe;
		#endregion
		#region Konstruktory
		/// <summary>
		/// Konstruktor klasy <see cref="FDaneFirmy"/>.
		/// </summary>
		public FDaneFirmy()
		{
			// Only controls and handlers exist after this call. No data is bound until EdytujFirme
			// or NowaFirma runs.
			this.InitializeComponent();
			// Cancel is the default result, so every path that does not save returns Cancel to the
			// caller.
			base.DialogResult = DialogResult.Cancel;
			// One instance serves every load and save on this form and is released in Dispose.
			navPodmioty = new NavBDPodmioty();
		}
		#endregion
		#region Obsługa zdarzeń
		/// <summary>
		/// Obsługa zdarzeń kliknięcia przycisku <see cref="btnAnuluj"/>.
		/// </summary>
		private void btnAnuluj_Click(object sender, EventArgs e)
		{
			// The result stays Cancel, as set in the constructor, because nothing changes it on
			// this path.
			zamknijBezPytania = true;
			this.Close();
		}

		/// <summary>
		/// Obsługa zdarzeń kliknięcia przycisku <see cref="btnZapisz"/>.
		/// </summary>
		private void btnZapisz_Click(object sender, EventArgs e)
		{
			// A false result covers both a failed field check and a failed UpdateData. The form
			// then stays open with the error icon or message from that failure.
			if (this.ZapiszZmiany())
			{
				zamknijBezPytania = true;
				base.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		/// <summary>
		/// Obsługa zdarzeń zamykania okna.
		/// </summary>
		private void FDaneFirmy_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// A close started by Cancel or by a successful Save sets zamknijBezPytania first, so
			// only other ways of closing (Escape, the window's close button) reach the question.
			if (!zamknijBezPytania)
			{
				// Any answer other than No or Cancel falls through to the save below.
				DialogResult wynik = DlgHelper.ShowQuestion(h.a(75224072));
				if (wynik == DialogResult.No)
				{
					return;
				}
				if (wynik == DialogResult.Cancel)
				{
					e.Cancel = true;
					return;
				}
				// Choosing Yes saves the record. If saving fails the close is cancelled, so the
				// form stays open and its error icons stay visible.
				if (!this.ZapiszZmiany())
				{
					e.Cancel = true;
					return;
				}
				// This only marks the result of a save done from the question. Answering No leaves
				// the Cancel result set in the constructor.
				base.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Obsługa zdarzeń naciśnięcia klawisza.
		/// </summary>
		private void FDaneFirmy_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape goes through the same Closing handler as any other close not started by the
			// buttons, so the save question is asked.
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
		}

		/// <summary>
		/// Obsługa zdarzeń kliknięcia przycisku <see cref="lnkWstawAdres"/>.
		/// </summary>
		private void lnkWstawAdres_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The text replaces the whole editor content, and the RTF formatting is then applied
			// again.
			rtbAdres.DocumentAsText = DajAdresFirmy();
			// Formatting runs after the text is set because it applies to the document range as it
			// stands at that moment.
			this.FormatujAdres();
		}

		/// <summary>
		/// Obsługa zdarzeń kliknięcia przycisku <see cref="lnkUsunLogo"/>.
		/// </summary>
		private void lnkUsunLogo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			picLogo.Image = null;
			// Clearing the column as well as the picture means the removal is saved. PokazLogo
			// treats DBNull as having no logo.
			wiersz[h.a(75224269)] = DBNull.Value;
		}

		/// <summary>
		/// Obsługa zdarzeń kliknięcia przycisku <see cref="lnkWczytajLogo"/>.
		/// </summary>
		private void lnkWczytajLogo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The file filter and title come from the designer setup of dlgOtworzPlik.
			if (dlgOtworzPlik.ShowDialog(this) == DialogResult.OK)
			{
				// The size comes from the file system, so an oversized file is rejected without
				// opening it.
				System.IO.FileInfo plik = new System.IO.FileInfo(dlgOtworzPlik.FileName);
				// Files larger than 512000 bytes (500 KB) are rejected before they are read.
				if (plik.Length > 512000)
				{
					DlgHelper.ShowWarning(h.a(75224258));
					return;
				}
				byte[] dane;
				using (System.IO.FileStream strumien = new System.IO.FileStream(dlgOtworzPlik.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
				{
					// The buffer is sized from the open stream's length, which the size check has
					// already limited.
					dane = new byte[strumien.Length];
					// Length fits in an int because of the size check above.
					strumien.Read(dane, 0, (int)strumien.Length);
					strumien.Close();
				}
				// The raw file bytes are stored without being decoded first. If the bytes are not
				// a readable image, PokazLogo logs the error and shows an empty picture.
				wiersz[h.a(75224269)] = dane;
				// PokazLogo reads back the column just written, so the picture shows the bytes
				// that will be saved.
				this.PokazLogo();
			}
		}

		/// <summary>
		/// Zdarzenie występuje, gdy pole z kodem pocztowym otrzymuje fokus wejścia.
		/// </summary>
		private void txtKodPocztowy_Enter(object sender, EventArgs e)
		{
			// Returns at once while blokadaKodu is set, either by this handler or by
			// txtKodPocztowy_TextChanged while it changes the same autocomplete settings.
			if (blokadaKodu)
			{
				return;
			}
			// The flag stops this handler from running again while it changes the editor's
			// autocomplete settings. It is reset at the end of the method, so an exception between
			// these lines would leave it set.
			blokadaKodu = true;
			AutoCompleteStringCollection kody = null;
			// The city takes priority over the province. A province equal to the combo box's
			// initial EditValue is treated as no choice.
			if (!string.IsNullOrEmpty(txtMiasto.Text))
			{
				// For example, with a city entered the province is not consulted at all, even if
				// it would give a different list.
				kody = CitiesDictionary.DajKodyZMiasta(txtMiasto.Text);
			}
			else
			{
				string wojewodztwo = cmbWojewodztwo.Text.Trim();
				if (!string.IsNullOrEmpty(wojewodztwo) && wojewodztwo != h.a(75224373))
				{
					kody = CitiesDictionary.DajKodyZWojewodztwa(wojewodztwo);
				}
			}
			if (kody != null)
			{
				// An empty list switches suggestions off, but the AutoCompleteMode left over from
				// earlier stays as it is.
				if (kody.Count == 0)
				{
					// With the source set to None, the two-character prefix rule in
					// txtKodPocztowy_TextChanged can take over once the user types.
					txtKodPocztowy.MaskBox.AutoCompleteSource = AutoCompleteSource.None;
					txtKodPocztowy.MaskBox.AutoCompleteCustomSource = null;
				}
				else if (kody.Count == 1)
				{
					txtKodPocztowy.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
					txtKodPocztowy.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
					txtKodPocztowy.MaskBox.AutoCompleteCustomSource = kody;
					// With exactly one matching code, the field is filled only when it is empty,
					// so a typed value is never overwritten.
					if (string.IsNullOrEmpty(txtKodPocztowy.Text))
					{
						// Setting Text here raises txtKodPocztowy_TextChanged, but the source is
						// already CustomSource by then, so its prefix branch is skipped.
						txtKodPocztowy.Text = kody[0];
					}
				}
				else
				{
					txtKodPocztowy.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
					txtKodPocztowy.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
					txtKodPocztowy.MaskBox.AutoCompleteCustomSource = kody;
				}
			}
			else
			{
				// With neither a city nor a province chosen, suggestions start out off, and typing
				// two characters later turns on the prefix lookup.
				txtKodPocztowy.MaskBox.AutoCompleteSource = AutoCompleteSource.None;
				txtKodPocztowy.MaskBox.AutoCompleteCustomSource = null;
			}
			blokadaKodu = false;
		}

		/// <summary>
		/// Zdarzenie występuje, gdy zmienia się tekst w polu z kodem pocztowym.
		/// </summary>
		private void txtKodPocztowy_TextChanged(object sender, EventArgs e)
		{
			// Suggestions based on a prefix start at exactly two characters, and only when no
			// other source is active. For example, typing "0" and then "1" loads every code that
			// starts with "01".
			if (txtKodPocztowy.Text.Length == 2 && txtKodPocztowy.MaskBox.AutoCompleteSource == AutoCompleteSource.None)
			{
				AutoCompleteStringCollection kody = CitiesDictionary.DajKodyPoczynajacOd(txtKodPocztowy.Text);
				// The flag is set only around the settings changes, after the lookup has already
				// finished.
				blokadaKodu = true;
				txtKodPocztowy.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
				txtKodPocztowy.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
				txtKodPocztowy.MaskBox.AutoCompleteCustomSource = kody;
				blokadaKodu = false;
				return;
			}
			// Suggestions are cleared only when the field has fewer than two characters and both
			// the city and the province are empty. Otherwise the list from the city or province is
			// kept.
			if (txtKodPocztowy.Text.Length < 2 && txtMiasto.Text.Length == 0 && cmbWojewodztwo.Text.Length == 0)
			{
				blokadaKodu = true;
				txtKodPocztowy.MaskBox.AutoCompleteMode = AutoCompleteMode.None;
				txtKodPocztowy.MaskBox.AutoCompleteSource = AutoCompleteSource.None;
				txtKodPocztowy.MaskBox.AutoCompleteCustomSource = null;
				blokadaKodu = false;
			}
		}

		/// <summary>
		/// Zdarzenie występuje, gdy kod pocztowy został zatwierdzony.
		/// </summary>
		private void txtKodPocztowy_Validated(object sender, EventArgs e)
		{
			// The province is filled in only when the code maps to exactly one province. No match,
			// or more than one, leaves the combo box unchanged.
			AutoCompleteStringCollection wojewodztwa = CitiesDictionary.DajWojewodztwaZKodu(txtKodPocztowy.Text);
			// A single province is copied in; any other count leaves the user's choice as it is.
			if (wojewodztwa.Count == 1)
			{
				// The Enter handlers for postal code and city read this text later as the
				// province.
				cmbWojewodztwo.Text = wojewodztwa[0];
			}
		}

		/// <summary>
		/// Zdarzenie występuje, gdy pole z miastem otrzymuje fokus wejścia.
		/// </summary>
		private void txtMiasto_Enter(object sender, EventArgs e)
		{
			if (blokadaMiasta)
			{
				return;
			}
			// This mirrors txtKodPocztowy_Enter: the postal code takes priority over the province,
			// and a single match fills only an empty field.
			blokadaMiasta = true;
			AutoCompleteStringCollection miasta = null;
			if (!string.IsNullOrEmpty(txtKodPocztowy.Text))
			{
				// For example, once a postal code is entered, the city list comes only from that
				// code, and the province is not consulted.
				miasta = CitiesDictionary.DajMiastaZKodu(txtKodPocztowy.Text);
			}
			else
			{
				// Unlike the postal code handler, the province text is not trimmed here before the
				// comparison.
				string wojewodztwo = cmbWojewodztwo.Text;
				if (!string.IsNullOrEmpty(wojewodztwo) && wojewodztwo != h.a(75224373))
				{
					miasta = CitiesDictionary.DajMiastaZWojewodztwa(wojewodztwo);
				}
			}
			if (miasta != null)
			{
				if (miasta.Count == 0)
				{
					txtMiasto.MaskBox.AutoCompleteSource = AutoCompleteSource.None;
					txtMiasto.MaskBox.AutoCompleteCustomSource = null;
				}
				else if (miasta.Count == 1)
				{
					txtMiasto.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
					txtMiasto.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
					txtMiasto.MaskBox.AutoCompleteCustomSource = miasta;
					if (string.IsNullOrEmpty(txtMiasto.Text))
					{
						txtMiasto.Text = miasta[0];
					}
				}
				else
				{
					txtMiasto.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
					txtMiasto.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
					txtMiasto.MaskBox.AutoCompleteCustomSource = miasta;
				}
			}
			else
			{
				// Unlike the postal code handler, the case with nothing to look up also resets
				// AutoCompleteMode to None.
				txtMiasto.MaskBox.AutoCompleteMode = AutoCompleteMode.None;
				txtMiasto.MaskBox.AutoCompleteSource = AutoCompleteSource.None;
				txtMiasto.MaskBox.AutoCompleteCustomSource = null;
			}
			blokadaMiasta = false;
		}

		/// <summary>
		/// Zdarzenie występuje, gdy zmienia się tekst w polu z miastem.
		/// </summary>
		private void txtMiasto_TextChanged(object sender, EventArgs e)
		{
			// This uses the same two-character prefix rule as the postal code field, with the
			// lookup done by city name.
			if (txtMiasto.Text.Length == 2 && txtMiasto.MaskBox.AutoCompleteSource == AutoCompleteSource.None)
			{
				// The lookup runs before the flag is set, and the flag covers only the three
				// settings changes.
				AutoCompleteStringCollection miasta = CitiesDictionary.DajMiastaPoczynajacOd(txtMiasto.Text);
				blokadaMiasta = true;
				txtMiasto.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
				txtMiasto.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
				txtMiasto.MaskBox.AutoCompleteCustomSource = miasta;
				blokadaMiasta = false;
				return;
			}
			if (txtMiasto.Text.Length < 2 && txtKodPocztowy.Text.Length == 0 && cmbWojewodztwo.Text.Length == 0)
			{
				blokadaMiasta = true;
				txtMiasto.MaskBox.AutoCompleteMode = AutoCompleteMode.None;
				txtMiasto.MaskBox.AutoCompleteSource = AutoCompleteSource.None;
				txtMiasto.MaskBox.AutoCompleteCustomSource = null;
				blokadaMiasta = false;
			}
		}

		/// <summary>
		/// Obsługa zdarzeń walidacji nazwy firmy.
		/// </summary>
		private void txtNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// e.Cancel is never set, so focus can still leave the field while the error icon is
			// shown. ZapiszZmiany repeats this check before saving.
			if (txtNazwa.Text.Trim().Length == 0)
			{
				errorProvider.SetError(txtNazwa, h.a(75224325));
				return;
			}
			errorProvider.SetError(txtNazwa, string.Empty);
		}

		/// <summary>
		/// Obsługa zdarzeń walidacji numeru NIP.
		/// </summary>
		private void txtNip_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// An empty NIP passes this check. ZapiszZmiany rejects it separately through the other
			// error provider.
			if (!string.IsNullOrEmpty(txtNip.Text) && !BaseClasses.Helpers.ValidationHelper.PoprawnyNIP(BaseClasses.Helpers.ValidationHelper.ExtractDigits(txtNip.Text)))
			{
				// A badly formed NIP is only marked with an icon here and does not block leaving
				// the field.
				errorProviderWalidacji.SetError(txtNip, h.a(75224572));
				return;
			}
			// Only the format error is cleared here. The empty-NIP message that ZapiszZmiany sets
			// on errorProvider is a separate entry.
			errorProviderWalidacji.SetError(txtNip, string.Empty);
		}

		/// <summary>
		/// Zdarzenie kontrolki wywoływane w momencie, gdy użytkownik wraca do pola.
		/// </summary>
		private void txtNumerEwidencyjny_Enter(object sender, EventArgs e)
		{
			lblPodpowiedz.Visible = true;
		}

		/// <summary>
		/// Zdarzenie kontrolki wywoływane w momencie, gdy fokus wprowadzania użytkownika oddala się od sterowania.
		/// </summary>
		private void txtNumerEwidencyjny_Leave(object sender, EventArgs e)
		{
			lblPodpowiedz.Visible = false;
		}

		/// <summary>
		/// Obsługa zdarzeń walidacji pola <see cref="memoNazwaPelna"/>.
		/// </summary>
		private void memoNazwaPelna_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The full name is required only while the check box is ticked.
			if (memoNazwaPelna.Text.Trim().Length == 0 && chkNazwaPelna.Checked)
			{
				// Clearing the check box does not rerun this check, so an icon set earlier stays
				// until the memo is validated again.
				errorProvider.SetError(memoNazwaPelna, h.a(75224461));
				return;
			}
			errorProvider.SetError(memoNazwaPelna, string.Empty);
		}

		/// <summary>
		/// Obsługa zdarzeń naciśnięcia klawisza w polach numerycznych.
		/// </summary>
		private void PoleNumeryczne_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Digits, backspace (code 8) and '.' are let through, and every other key is blocked.
			// The later checks override the first one, so their order matters.
			if (!char.IsDigit(e.KeyChar))
			{
				// InitializeComponent attaches this handler to txtPkd and txtRegon.
				e.Handled = true;
			}
			if (e.KeyChar == 8)
			{
				e.Handled = false;
			}
			// For example, '.' is not a digit, so the first check sets Handled to true and this
			// check clears it again. A letter such as 'a' stays blocked.
			if (e.KeyChar == '.')
			{
				e.Handled = false;
			}
		}

		/// <summary>
		/// Obsługa zdarzeń wyjścia z pola wprowadzania numeru REGON.
		/// </summary>
		private void txtRegon_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// REGON is checked on its digits only, and an empty field is accepted.
			if (txtRegon.Text.Trim().Length > 0 && !BaseClasses.Helpers.ValidationHelper.PoprawnyREGON(BaseClasses.Helpers.ValidationHelper.ExtractDigits(txtRegon.Text)))
			{
				// The designer limits this field to 9 characters, and this handler checks its
				// content.
				errorProviderWalidacji.SetError(txtRegon, h.a(75224696));
				return;
			}
			errorProviderWalidacji.SetError(txtRegon, string.Empty);
		}
		#endregion
		#region Metody
		/// <summary>
		/// Metoda edytuje dane firmy.
		/// </summary>
		/// <param name="rowId">Identyfikator firmy.</param>
		public void EdytujFirme(int rowId)
		{
			// The same form instance can be reused for another record, so the close-without-asking
			// flag is reset here.
			zamknijBezPytania = false;
			idFirmy = rowId;
			// The data set returned here replaces the previous one, and all later reads and writes
			// go through tabela and wiersz.
			zbiorDanych = navPodmioty.GetRow(rowId);
			// Only the first table is used, and only its first row is edited.
			tabela = zbiorDanych.Tables[0];
			// If no row exists for the identifier, a new one is created and its NIP column is
			// filled from the stored setting. That setting is written on save only when the
			// record's identifier is 1.
			if (tabela.Rows.Count == 0)
			{
				tabela.Rows.Add(tabela.NewRow());
				// The NIP value is written into the new row before binding, so txtNip shows it
				// once PowiazDane runs.
				tabela.Rows[0][h.a(75224581)] = UstawieniaHelper.GetValue(h.a(75224603), string.Empty).ToString();
			}
			// Both paths leave wiersz pointing at row 0, and every other method in the class reads
			// and writes that row.
			wiersz = tabela.Rows[0];
			// This must come after tabela and wiersz are set, because PowiazDane binds to tabela
			// and reads wiersz.
			this.PowiazDane();
		}

		/// <summary>
		/// Metoda ustawia dane dla nowej firmy.
		/// </summary>
		public void NowaFirma()
		{
			// A new record gets a fresh Guid, the current time in two date columns, and default
			// values in the country and country code columns.
			zbiorDanych = navPodmioty.GetEmptyDataSet();
			// idFirmy is not set here, so on a fresh form it stays 0 and saving never copies the
			// NIP into the stored setting.
			tabela = zbiorDanych.Tables[0];
			tabela.Rows.Add(tabela.NewRow());
			wiersz = tabela.Rows[0];
			wiersz[h.a(75224814)] = Guid.NewGuid();
			wiersz[h.a(75224803)] = DateTime.Now;
			wiersz[h.a(75224821)] = DateTime.Now;
			wiersz[h.a(75224775)] = h.a(75224793);
			wiersz[h.a(75224748)] = h.a(75224763);
			// Binding runs after the defaults are written, so the editors show them straight away.
			this.PowiazDane();
			// NIP and its prefix can be edited here. In EdytujFirme their ReadOnly setting is not
			// changed, so it stays as set in the designer.
			txtNip.Properties.ReadOnly = false;
			txtPrefiksNip.Properties.ReadOnly = false;
		}

		/// <summary>
		/// Metoda zapisuje zmiany.
		/// </summary>
		/// <returns>Wartość, która odpowiada false, jeżeli zmiany nie zostały wprowadzone.</returns>
		public bool ZapiszZmiany()
		{
			// These checks run in order and stop at the first failure, so only one error icon is
			// set per attempt. Unlike the Validating handlers, an empty NIP is rejected here.
			if (txtNazwa.Text.Trim().Length == 0)
			{
				// Error icons set by earlier attempts are not cleared in this method, so only the
				// Validating handlers remove them.
				errorProvider.SetError(txtNazwa, h.a(75224325));
				return false;
			}
			if (txtNip.Text.Trim().Length == 0)
			{
				errorProvider.SetError(txtNip, h.a(75224754));
				return false;
			}
			if (chkNazwaPelna.Checked && memoNazwaPelna.Text.Trim().Length == 0)
			{
				errorProvider.SetError(memoNazwaPelna, h.a(75224461));
				return false;
			}
			// The wait cursor is set only after the checks pass, so a failed check returns without
			// changing it.
			Cursor.Current = Cursors.WaitCursor;
			// The print address is kept twice, as plain text and as RTF. PowiazDane restores the
			// editor only from the RTF column.
			wiersz[h.a(75224732)] = rtbAdres.DocumentAsText;
			wiersz[h.a(75224933)] = rtbAdres.DocumentAsRtf;
			// The check box is stored as 1 or 0, and PowiazDane reads it back through ToBool with
			// a default of false.
			wiersz[h.a(75224906)] = chkNazwaPelna.Checked ? 1 : 0;
			// A constant 0 is written to this column on every save, whatever value it held before.
			wiersz[h.a(75224915)] = 0;
			try
			{
				// EndEdit commits the pending edits of the bound row before the whole data set is
				// handed to UpdateData. Fields bound with OnPropertyChanged are already in the row
				// at this point.
				wiersz.EndEdit();
				navPodmioty.UpdateData(zbiorDanych);
				// Only the record with identifier 1 copies its trimmed NIP into the stored
				// setting, and only after UpdateData returned without throwing. EdytujFirme reads
				// that same setting when it has to create a missing row.
				if (idFirmy == 1)
				{
					UstawieniaHelper.SetString(h.a(75224603), txtNip.Text.Trim());
				}
			}
			catch (Exception ex)
			{
				// When this runs during closing, the false result makes FDaneFirmy_Closing cancel
				// the close.
				ErrorHandling.HandleException(ex);
				return false;
			}
			return true;
		}
		#endregion
		/// <summary>
		/// Uwalnia nieużywane zasoby.
		/// </summary>
		/// <param name="disposing">Wartość true, jeżeli zarządzane zasoby powinny zostać odrzucone; w przeciwnym przypadku — wartość false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// navPodmioty is created in the constructor and owned by the form, so it is disposed
			// here whether or not disposing is true.
			if (navPodmioty != null)
			{
				navPodmioty.Dispose();
				navPodmioty = null;
			}
			base.Dispose(disposing);
		}

		#region Metody zakładki Firma
		/// <summary>
		/// Any binding already on the same property is removed first, so PowiazDane can run again
		/// for another record without adding a second binding to a property.
		/// </summary>
		private void DodajPowiazanie(IBindableComponent komponent, string wlasciwosc, object zrodlo, string pole)
		{
			// Binding with OnPropertyChanged writes each keystroke straight into the row.
			// formattingEnabled is false, so values pass through unformatted.
			Binding istniejace = komponent.DataBindings[wlasciwosc];
			if (istniejace != null)
			{
				komponent.DataBindings.Remove(istniejace);
			}
			komponent.DataBindings.Add(wlasciwosc, zrodlo, pole, false, DataSourceUpdateMode.OnPropertyChanged);
		}

		/// <summary>
		/// Przypisywanie źródła danych.
		/// </summary>
		private void PowiazDane()
		{
			// The editors are bound to tabela, not to wiersz, so each shows the table's current
			// row, which is row 0 in this form.
			DodajPowiazanie(txtNazwa, h.a(75224868), tabela, h.a(75224889));
			DodajPowiazanie(memoNazwaPelna, h.a(75224868), tabela, h.a(75224839));
			DodajPowiazanie(txtNip, h.a(75224868), tabela, h.a(75224581));
			DodajPowiazanie(txtPrefiksNip, h.a(75224868), tabela, h.a(75225071));
			DodajPowiazanie(txtNumerEwidencyjny, h.a(75224868), tabela, h.a(75225057));
			DodajPowiazanie(txtNumerDodatkowy, h.a(75224868), tabela, h.a(75225035));
			DodajPowiazanie(txtNumerRejestrowy, h.a(75224868), tabela, h.a(75225052));
			DodajPowiazanie(txtPesel, h.a(75224868), tabela, h.a(75225005));
			DodajPowiazanie(txtRegon, h.a(75224868), tabela, h.a(75225022));
			DodajPowiazanie(txtPkd, h.a(75224868), tabela, h.a(75225010));
			DodajPowiazanie(txtEmail, h.a(75224868), tabela, h.a(75224988));
			DodajPowiazanie(txtWww, h.a(75224868), tabela, h.a(75223150));
			DodajPowiazanie(txtTelefon, h.a(75224868), tabela, h.a(75223138));
			DodajPowiazanie(txtKodPocztowy, h.a(75224868), tabela, h.a(75223159));
			DodajPowiazanie(txtPowiat, h.a(75224868), tabela, h.a(75223117));
			DodajPowiazanie(txtPoczta, h.a(75224868), tabela, h.a(75223105));
			DodajPowiazanie(txtMiasto, h.a(75224868), tabela, h.a(75223124));
			DodajPowiazanie(txtGmina, h.a(75224868), tabela, h.a(75223074));
			DodajPowiazanie(txtFaks, h.a(75224868), tabela, h.a(75223093));
			DodajPowiazanie(txtNumerDomu, h.a(75224868), tabela, h.a(75223046));
			DodajPowiazanie(txtNumerLokalu, h.a(75224868), tabela, h.a(75223064));
			DodajPowiazanie(txtKraj, h.a(75224868), tabela, h.a(75224775));
			DodajPowiazanie(txtKodKraju, h.a(75224868), tabela, h.a(75224748));
			DodajPowiazanie(txtBank, h.a(75224868), tabela, h.a(75223268));
			DodajPowiazanie(txtUlica, h.a(75224868), tabela, h.a(75223283));
			DodajPowiazanie(cmbWojewodztwo, h.a(75224868), tabela, h.a(75223239));
			// Both date editors are bound through a different control property from the one the
			// text editors use.
			DodajPowiazanie(dateDataOd, h.a(75223253), tabela, h.a(75223205));
			DodajPowiazanie(dateDataDo, h.a(75223253), tabela, h.a(75223221));
			DodajPowiazanie(txtDodatkowe, h.a(75224868), tabela, h.a(75223173));
			// The RTF editor, the check box and the logo are not bound. They are copied in here
			// and written back by ZapiszZmiany or by the logo handlers.
			string rtf = BaseClasses.Helpers.DataGettingHelper.ToString(wiersz[h.a(75224933)]);
			// An empty RTF column keeps whatever the editor already holds.
			if (!string.IsNullOrEmpty(rtf))
			{
				rtbAdres.DocumentAsRtf = rtf;
			}
			// A null or unreadable value shows as unticked.
			chkNazwaPelna.Checked = BaseClasses.Helpers.DataGettingHelper.ToBool(wiersz[h.a(75224906)], false);
			PokazLogo();
		}

		/// <summary>
		/// Zwraca adres firmy.
		/// </summary>
		/// <returns>Zwraca adres firmy.</returns>
		private string DajAdresFirmy()
		{
			// The name shown is the full name when the check box is ticked, otherwise the short
			// name.
			string nazwa = (chkNazwaPelna.Checked ? wiersz[h.a(75223410)] : wiersz[h.a(75223396)]).ToString().Trim();
			// The flat number is added with the same separator string the designer shows between
			// the house and flat number fields, and only when the flat column is not empty.
			string adres = string.Format(h.a(75223386), wiersz[h.a(75223283)], wiersz[h.a(75223046)],
				wiersz[h.a(75223064)].ToString().Length > 0 ? (h.a(75223337) + wiersz[h.a(75223064)]) : string.Empty).Trim();
			// Trim removes stray spacing when only one of the postal code and city is filled.
			string miejscowosc = string.Format(h.a(75223329), wiersz[h.a(75223159)], wiersz[h.a(75223124)]).Trim();
			// When both parts are present, the locality comes first and the street address follows
			// after a separator.
			if (miejscowosc.Length > 0)
			{
				adres = miejscowosc + (adres.Length > 0 ? (h.a(75223347) + adres) : string.Empty);
			}
			string email = wiersz[h.a(75224988)].ToString();
			// Two phone columns are joined into one part, and it is left out only when both are
			// empty.
			string telefony = string.Format(h.a(75223329), wiersz[h.a(75223306)], wiersz[h.a(75223324)]).Trim();
			string bank = wiersz[h.a(75223268)].ToString().Trim();
			string www = wiersz[h.a(75223150)].ToString().Trim();
			string dodatkowe1 = wiersz[h.a(75223314)].ToString().Trim();
			string dodatkowe2 = wiersz[h.a(75223520)].ToString().Trim();
			// Each part that is empty is left out together with its line break. For example, with
			// no e-mail and no phone numbers the name, the address and then the bank follow one
			// another directly.
			return string.Format(h.a(75223502), nazwa.Length > 0 ? (nazwa + Environment.NewLine) : string.Empty,
				adres.Length > 0 ? (adres + Environment.NewLine) : string.Empty, email.ToString().Length > 0 ? email + Environment.NewLine : string.Empty,
				telefony.Length > 0 ? (h.a(75223471) + telefony + Environment.NewLine) : string.Empty, bank.Length > 0 ? bank : string.Empty,
				www.Length > 0 ? (h.a(75223347) + www) : string.Empty, dodatkowe1.Length > 0 ? (Environment.NewLine + dodatkowe1) : string.Empty,
				dodatkowe2.Length > 0 ? (Environment.NewLine + dodatkowe2) : string.Empty);
		}

		/// <summary>
		/// Wyświetla logo firmy.
		/// </summary>
		private void PokazLogo()
		{
			// A non-byte[] value, including DBNull, leads to an empty picture.
			byte[] dane = wiersz[h.a(75224269)] as byte[];
			if (dane != null)
			{
				// The image is copied into a bitmap before the stream is disposed. For some
				// formats GDI+ requires the stream to stay open for the image's lifetime.
				using (System.IO.MemoryStream strumien = new System.IO.MemoryStream(dane))
				{
					try
					{
						using (System.Drawing.Image obraz = System.Drawing.Image.FromStream(strumien))
						{
							picLogo.Image = new System.Drawing.Bitmap(obraz);
						}
					}
					catch (Exception ex)
					{
						ErrorHandling.SaveErrorInformation(ex);
						// A decode failure is logged, not shown to the user, and the stored bytes
						// stay in the row unchanged.
						picLogo.Image = null;
					}
				}
				return;
			}
			picLogo.Image = null;
		}

		/// <summary>
		/// Ustawia czcionkę i wyrównanie tekstu adresu.
		/// </summary>
		private void FormatujAdres()
		{
			// This works on the rich edit control's document directly, not on the RTF text kept in
			// the row.
			DevExpress.XtraRichEdit.API.Native.Document dokument = rtbAdres.RichEdit.Document;
			// Character and paragraph formatting are set on the whole document inside update
			// blocks, and each Begin call is paired with its End call.
			DevExpress.XtraRichEdit.API.Native.CharacterProperties znaki = dokument.BeginUpdateCharacters(dokument.Range);
			DevExpress.XtraRichEdit.API.Native.ParagraphProperties akapity = dokument.BeginUpdateParagraphs(dokument.Range);
			// The font, size and right alignment apply to the whole range, overriding any
			// formatting the user added in the editor.
			znaki.FontName = h.a(75223459);
			znaki.FontSize = 9;
			akapity.Alignment = DevExpress.XtraRichEdit.API.Native.ParagraphAlignment.Right;
			// The End calls close the blocks in reverse order of the Begin calls.
			dokument.EndUpdateParagraphs(akapity);
			dokument.EndUpdateCharacters(znaki);
		}
		#endregion
		/// <summary>
		/// Besides layout, this attaches the event handlers. The same numeric key filter goes on
		/// txtPkd and txtRegon, and the form's Closing and KeyDown handlers are attached near the
		/// end, after all the controls are set up.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogsMenu.FDaneFirmy));
			this.txtWww = new DevExpress.XtraEditors.TextEdit();
			this.txtBank = new DevExpress.XtraEditors.TextEdit();
			this.lblBank = new CommonControls.TortazoLabel();
			this.lblWww = new CommonControls.TortazoLabel();
			this.txtNumerLokalu = new DevExpress.XtraEditors.TextEdit();
			this.txtUlica = new DevExpress.XtraEditors.TextEdit();
			this.txtNumerDomu = new DevExpress.XtraEditors.TextEdit();
			this.txtKraj = new DevExpress.XtraEditors.TextEdit();
			this.txtMiasto = new DevExpress.XtraEditors.TextEdit();
			this.cmbWojewodztwo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txtKodPocztowy = new DevExpress.XtraEditors.TextEdit();
			this.lblWojewodztwo = new CommonControls.TortazoLabel();
			this.lblUlica = new CommonControls.TortazoLabel();
			this.lblKraj = new CommonControls.TortazoLabel();
			this.lblNumerDomu = new CommonControls.TortazoLabel();
			this.lblKodPocztowy = new CommonControls.TortazoLabel();
			this.lblMiasto = new CommonControls.TortazoLabel();
			this.lblUkosnik = new CommonControls.TortazoLabel();
			this.txtFaks = new DevExpress.XtraEditors.TextEdit();
			this.txtTelefon = new DevExpress.XtraEditors.TextEdit();
			this.lblFaks = new CommonControls.TortazoLabel();
			this.lblTelefon = new CommonControls.TortazoLabel();
			this.txtPkd = new DevExpress.XtraEditors.TextEdit();
			this.txtNip = new DevExpress.XtraEditors.TextEdit();
			this.txtEmail = new DevExpress.XtraEditors.TextEdit();
			this.txtRegon = new DevExpress.XtraEditors.TextEdit();
			this.lblPkd = new CommonControls.TortazoLabel();
			this.lblEmail = new CommonControls.TortazoLabel();
			this.lblNip = new CommonControls.TortazoLabel();
			this.lblRegon = new CommonControls.TortazoLabel();
			this.txtNazwa = new DevExpress.XtraEditors.TextEdit();
			this.memoNazwaPelna = new DevExpress.XtraEditors.MemoEdit();
			this.lblNazwa = new CommonControls.TortazoLabel();
			this.lblNazwaPelna = new CommonControls.TortazoLabel();
			this.lnkUsunLogo = new CommonControls.TortazoLinkLabel();
			this.lnkWczytajLogo = new CommonControls.TortazoLinkLabel();
			this.dlgOtworzPlik = new System.Windows.Forms.OpenFileDialog();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.txtNumerEwidencyjny = new DevExpress.XtraEditors.TextEdit();
			this.txtNumerDodatkowy = new DevExpress.XtraEditors.TextEdit();
			this.txtNumerRejestrowy = new DevExpress.XtraEditors.TextEdit();
			this.btnZapisz = new CommonControls.TortazoButton();
			this.btnAnuluj = new CommonControls.TortazoButton();
			this.grpNazwa = new DevExpress.XtraEditors.GroupControl();
			this.chkNazwaPelna = new DevExpress.XtraEditors.CheckEdit();
			this.grpIdentyfikatory = new DevExpress.XtraEditors.GroupControl();
			this.lblPesel = new CommonControls.TortazoLabel();
			this.lblNumerRejestrowy = new CommonControls.TortazoLabel();
			this.txtPesel = new DevExpress.XtraEditors.TextEdit();
			this.lblNumerDodatkowy = new CommonControls.TortazoLabel();
			this.lblNumerEwidencyjny = new CommonControls.TortazoLabel();
			this.lblPrefiksNip = new CommonControls.TortazoLabel();
			this.txtPrefiksNip = new DevExpress.XtraEditors.TextEdit();
			this.grpKontakt = new DevExpress.XtraEditors.GroupControl();
			this.grpAdres = new DevExpress.XtraEditors.GroupControl();
			this.txtKodKraju = new DevExpress.XtraEditors.TextEdit();
			this.lblKodKraju = new CommonControls.TortazoLabel();
			this.txtGmina = new DevExpress.XtraEditors.TextEdit();
			this.lblGmina = new CommonControls.TortazoLabel();
			this.txtPoczta = new DevExpress.XtraEditors.TextEdit();
			this.lblPoczta = new CommonControls.TortazoLabel();
			this.txtPowiat = new DevExpress.XtraEditors.TextEdit();
			this.lblPowiat = new CommonControls.TortazoLabel();
			this.grpLogo = new DevExpress.XtraEditors.GroupControl();
			this.picLogo = new DevExpress.XtraEditors.PictureEdit();
			this.naglowek = new CommonControls.TortazoHeader();
			this.pnlPrzyciski = new System.Windows.Forms.Panel();
			this.grpAdresNaWydruki = new DevExpress.XtraEditors.GroupControl();
			this.rtbAdres = new CommonControls.TortazoRichTextBox();
			this.lnkWstawAdres = new CommonControls.TortazoLinkLabel();
			this.errorProviderWalidacji = new System.Windows.Forms.ErrorProvider(this.components);
			this.tabControl = new DevExpress.XtraTab.XtraTabControl();
			this.tabFirma = new DevExpress.XtraTab.XtraTabPage();
			this.grpDaty = new DevExpress.XtraEditors.GroupControl();
			this.lblDataDo = new CommonControls.TortazoLabel();
			this.dateDataDo = new DevExpress.XtraEditors.DateEdit();
			this.lblDataOd = new CommonControls.TortazoLabel();
			this.dateDataOd = new DevExpress.XtraEditors.DateEdit();
			this.tabWydruki = new DevExpress.XtraTab.XtraTabPage();
			this.lblPodpowiedz = new DevExpress.XtraEditors.LabelControl();
			this.pnlZawartosc = new System.Windows.Forms.Panel();
			this.errorProviderDodatkowy = new System.Windows.Forms.ErrorProvider(this.components);
			this.tabDodatkowe = new DevExpress.XtraTab.XtraTabPage();
			this.txtDodatkowe = new DevExpress.XtraEditors.TextEdit();
			this.lblDodatkowe = new CommonControls.TortazoLabel();
			((System.ComponentModel.ISupportInitialize)(this.txtWww.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumerLokalu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUlica.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumerDomu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKraj.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMiasto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWojewodztwo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKodPocztowy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaks.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelefon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPkd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNip.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRegon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoNazwaPelna.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumerEwidencyjny.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumerDodatkowy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumerRejestrowy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpNazwa)).BeginInit();
			this.grpNazwa.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkNazwaPelna.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpIdentyfikatory)).BeginInit();
			this.grpIdentyfikatory.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPesel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrefiksNip.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpKontakt)).BeginInit();
			this.grpKontakt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpAdres)).BeginInit();
			this.grpAdres.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtKodKraju.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGmina.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoczta.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPowiat.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpLogo)).BeginInit();
			this.grpLogo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).BeginInit();
			this.pnlPrzyciski.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpAdresNaWydruki)).BeginInit();
			this.grpAdresNaWydruki.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderWalidacji)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.tabFirma.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpDaty)).BeginInit();
			this.grpDaty.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dateDataDo.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDataDo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDataOd.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDataOd.Properties)).BeginInit();
			this.tabWydruki.SuspendLayout();
			this.pnlZawartosc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDodatkowy)).BeginInit();
			this.tabDodatkowe.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDodatkowe.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// txtWww
			// 
			this.txtWww.Location = new System.Drawing.Point(131, 94);
			this.txtWww.Name = h.a(75223478);
			this.txtWww.Properties.MaxLength = 100;
			this.txtWww.Size = new System.Drawing.Size(190, 20);
			this.txtWww.TabIndex = 7;
			// 
			// txtBank
			// 
			this.txtBank.Location = new System.Drawing.Point(131, 117);
			this.txtBank.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtBank.Name = h.a(75223432);
			this.txtBank.Properties.MaxLength = 100;
			this.txtBank.Size = new System.Drawing.Size(190, 20);
			this.txtBank.TabIndex = 9;
			// 
			// lblBank
			// 
			this.lblBank.Location = new System.Drawing.Point(8, 120);
			this.lblBank.Name = h.a(75223445);
			this.lblBank.Size = new System.Drawing.Size(65, 13);
			this.lblBank.TabIndex = 8;
			this.lblBank.Text = h.a(75223655);
			// 
			// lblWww
			// 
			this.lblWww.Location = new System.Drawing.Point(8, 97);
			this.lblWww.Name = h.a(75223670);
			this.lblWww.Size = new System.Drawing.Size(59, 13);
			this.lblWww.TabIndex = 6;
			this.lblWww.Text = h.a(75223624);
			// 
			// txtNumerLokalu
			// 
			this.txtNumerLokalu.Location = new System.Drawing.Point(188, 94);
			this.txtNumerLokalu.Name = h.a(75223637);
			this.txtNumerLokalu.Properties.Appearance.Options.UseTextOptions = true;
			this.txtNumerLokalu.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.txtNumerLokalu.Properties.MaxLength = 10;
			this.txtNumerLokalu.Size = new System.Drawing.Size(50, 20);
			this.txtNumerLokalu.TabIndex = 9;
			// 
			// txtUlica
			// 
			this.txtUlica.Location = new System.Drawing.Point(115, 71);
			this.txtUlica.Name = h.a(75223584);
			this.txtUlica.Properties.MaxLength = 50;
			this.txtUlica.Size = new System.Drawing.Size(298, 20);
			this.txtUlica.TabIndex = 5;
			// 
			// txtNumerDomu
			// 
			this.txtNumerDomu.Location = new System.Drawing.Point(115, 94);
			this.txtNumerDomu.Name = h.a(75223602);
			this.txtNumerDomu.Properties.Appearance.Options.UseTextOptions = true;
			this.txtNumerDomu.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.txtNumerDomu.Properties.MaxLength = 10;
			this.txtNumerDomu.Size = new System.Drawing.Size(50, 20);
			this.txtNumerDomu.TabIndex = 7;
			// 
			// txtKraj
			// 
			this.txtKraj.Location = new System.Drawing.Point(115, 209);
			this.txtKraj.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtKraj.Name = h.a(75223555);
			this.txtKraj.Properties.MaxLength = 50;
			this.txtKraj.Size = new System.Drawing.Size(174, 20);
			this.txtKraj.TabIndex = 19;
			// 
			// txtMiasto
			// 
			this.txtMiasto.Location = new System.Drawing.Point(115, 48);
			this.txtMiasto.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtMiasto.Name = h.a(75223571);
			this.txtMiasto.Properties.MaxLength = 50;
			this.txtMiasto.Size = new System.Drawing.Size(298, 20);
			this.txtMiasto.TabIndex = 3;
			this.txtMiasto.TextChanged += new System.EventHandler(this.txtMiasto_TextChanged);
			this.txtMiasto.Enter += new System.EventHandler(this.txtMiasto_Enter);
			// 
			// cmbWojewodztwo
			// 
			this.cmbWojewodztwo.EditValue = h.a(75224373);
			this.cmbWojewodztwo.Location = new System.Drawing.Point(115, 186);
			this.cmbWojewodztwo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.cmbWojewodztwo.Name = h.a(75223807);
			this.cmbWojewodztwo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbWojewodztwo.Properties.Items.AddRange(new object[] {
            h.a(75223755),
            h.a(75223724),
            h.a(75223731),
            h.a(75223683),
            h.a(75223700),
            h.a(75223935),
            h.a(75223874),
            h.a(75223888),
            h.a(75223841),
            h.a(75223822),
            h.a(75223838),
            h.a(75224046),
            h.a(75224057),
            h.a(75224022),
            h.a(75223945),
            h.a(75223957)});
			this.cmbWojewodztwo.Properties.MaxLength = 50;
			this.cmbWojewodztwo.Size = new System.Drawing.Size(298, 20);
			this.cmbWojewodztwo.TabIndex = 17;
			// 
			// txtKodPocztowy
			// 
			this.txtKodPocztowy.Location = new System.Drawing.Point(115, 25);
			this.txtKodPocztowy.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtKodPocztowy.Name = h.a(75226236);
			this.txtKodPocztowy.Properties.MaxLength = 15;
			this.txtKodPocztowy.Size = new System.Drawing.Size(298, 20);
			this.txtKodPocztowy.TabIndex = 1;
			this.txtKodPocztowy.TextChanged += new System.EventHandler(this.txtKodPocztowy_TextChanged);
			this.txtKodPocztowy.Enter += new System.EventHandler(this.txtKodPocztowy_Enter);
			this.txtKodPocztowy.Validated += new System.EventHandler(this.txtKodPocztowy_Validated);
			// 
			// lblWojewodztwo
			// 
			this.lblWojewodztwo.Location = new System.Drawing.Point(8, 189);
			this.lblWojewodztwo.Name = h.a(75226224);
			this.lblWojewodztwo.Size = new System.Drawing.Size(68, 13);
			this.lblWojewodztwo.TabIndex = 16;
			this.lblWojewodztwo.Text = h.a(75226178);
			// 
			// lblUlica
			// 
			this.lblUlica.Location = new System.Drawing.Point(8, 74);
			this.lblUlica.Name = h.a(75226192);
			this.lblUlica.Size = new System.Drawing.Size(22, 13);
			this.lblUlica.TabIndex = 4;
			this.lblUlica.Text = h.a(75223283);
			// 
			// lblKraj
			// 
			this.lblKraj.Location = new System.Drawing.Point(8, 212);
			this.lblKraj.Name = h.a(75226146);
			this.lblKraj.Size = new System.Drawing.Size(41, 13);
			this.lblKraj.TabIndex = 18;
			this.lblKraj.Text = h.a(75226164);
			// 
			// lblNumerDomu
			// 
			this.lblNumerDomu.Location = new System.Drawing.Point(8, 97);
			this.lblNumerDomu.Name = h.a(75226143);
			this.lblNumerDomu.Size = new System.Drawing.Size(92, 13);
			this.lblNumerDomu.TabIndex = 6;
			this.lblNumerDomu.Text = h.a(75226132);
			// 
			// lblKodPocztowy
			// 
			this.lblKodPocztowy.Location = new System.Drawing.Point(8, 28);
			this.lblKodPocztowy.Name = h.a(75226362);
			this.lblKodPocztowy.Size = new System.Drawing.Size(18, 13);
			this.lblKodPocztowy.TabIndex = 0;
			this.lblKodPocztowy.Text = h.a(75223159);
			// 
			// lblMiasto
			// 
			this.lblMiasto.Location = new System.Drawing.Point(8, 51);
			this.lblMiasto.Name = h.a(75226316);
			this.lblMiasto.Size = new System.Drawing.Size(59, 13);
			this.lblMiasto.TabIndex = 2;
			this.lblMiasto.Text = h.a(75226333);
			// 
			// lblUkosnik
			// 
			this.lblUkosnik.Location = new System.Drawing.Point(175, 97);
			this.lblUkosnik.Name = h.a(75226272);
			this.lblUkosnik.Size = new System.Drawing.Size(4, 13);
			this.lblUkosnik.TabIndex = 8;
			this.lblUkosnik.Text = h.a(75223337);
			// 
			// txtFaks
			// 
			this.txtFaks.Location = new System.Drawing.Point(131, 48);
			this.txtFaks.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtFaks.Name = h.a(75226291);
			this.txtFaks.Properties.MaxLength = 50;
			this.txtFaks.Size = new System.Drawing.Size(190, 20);
			this.txtFaks.TabIndex = 3;
			// 
			// txtTelefon
			// 
			this.txtTelefon.Location = new System.Drawing.Point(131, 25);
			this.txtTelefon.Name = h.a(75226242);
			this.txtTelefon.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtTelefon.Properties.Appearance.Options.UseForeColor = true;
			this.txtTelefon.Properties.MaxLength = 50;
			this.txtTelefon.Size = new System.Drawing.Size(190, 20);
			this.txtTelefon.TabIndex = 1;
			// 
			// lblFaks
			// 
			this.lblFaks.Location = new System.Drawing.Point(8, 51);
			this.lblFaks.Name = h.a(75226261);
			this.lblFaks.Size = new System.Drawing.Size(44, 13);
			this.lblFaks.TabIndex = 2;
			this.lblFaks.Text = h.a(75223093);
			// 
			// lblTelefon
			// 
			this.lblTelefon.Location = new System.Drawing.Point(8, 28);
			this.lblTelefon.Name = h.a(75226472);
			this.lblTelefon.Size = new System.Drawing.Size(20, 13);
			this.lblTelefon.TabIndex = 0;
			this.lblTelefon.Text = h.a(75226491);
			// 
			// txtPkd
			// 
			this.txtPkd.Location = new System.Drawing.Point(131, 186);
			this.txtPkd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtPkd.Name = h.a(75226444);
			this.txtPkd.Properties.MaxLength = 5;
			this.txtPkd.Size = new System.Drawing.Size(190, 20);
			this.txtPkd.TabIndex = 15;
			this.txtPkd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PoleNumeryczne_KeyPress);
			// 
			// txtNip
			// 
			this.errorProviderWalidacji.SetIconAlignment(this.txtNip, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.errorProvider.SetIconAlignment(this.txtNip, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.txtNip.Location = new System.Drawing.Point(131, 25);
			this.txtNip.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtNip.Name = h.a(75226461);
			this.txtNip.Properties.MaxLength = 18;
			this.txtNip.Size = new System.Drawing.Size(190, 20);
			this.txtNip.TabIndex = 1;
			this.txtNip.Validating += new System.ComponentModel.CancelEventHandler(this.txtNip_Validating);
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(131, 71);
			this.txtEmail.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtEmail.Name = h.a(75226449);
			this.txtEmail.Properties.MaxLength = 20;
			this.txtEmail.Size = new System.Drawing.Size(190, 20);
			this.txtEmail.TabIndex = 5;
			// 
			// txtRegon
			// 
			this.errorProviderWalidacji.SetIconAlignment(this.txtRegon, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.txtRegon.Location = new System.Drawing.Point(131, 163);
			this.txtRegon.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtRegon.Name = h.a(75226401);
			this.txtRegon.Properties.MaxLength = 9;
			this.txtRegon.Size = new System.Drawing.Size(190, 20);
			this.txtRegon.TabIndex = 13;
			this.txtRegon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PoleNumeryczne_KeyPress);
			this.txtRegon.Validating += new System.ComponentModel.CancelEventHandler(this.txtRegon_Validating);
			// 
			// lblPkd
			// 
			this.lblPkd.Location = new System.Drawing.Point(8, 189);
			this.lblPkd.Name = h.a(75226419);
			this.lblPkd.Size = new System.Drawing.Size(85, 13);
			this.lblPkd.TabIndex = 14;
			this.lblPkd.Text = h.a(75226374);
			// 
			// lblEmail
			// 
			this.lblEmail.Appearance.Options.UseTextOptions = true;
			this.lblEmail.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblEmail.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblEmail.Location = new System.Drawing.Point(8, 74);
			this.lblEmail.Name = h.a(75226606);
			this.lblEmail.Size = new System.Drawing.Size(36, 13);
			this.lblEmail.TabIndex = 4;
			this.lblEmail.Text = h.a(75224988);
			this.lblEmail.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblNip
			// 
			this.lblNip.Location = new System.Drawing.Point(8, 28);
			this.lblNip.Name = h.a(75226592);
			this.lblNip.Size = new System.Drawing.Size(51, 13);
			this.lblNip.TabIndex = 0;
			this.lblNip.Text = h.a(75226612);
			// 
			// lblRegon
			// 
			this.lblRegon.Location = new System.Drawing.Point(8, 166);
			this.lblRegon.Name = h.a(75226564);
			this.lblRegon.Size = new System.Drawing.Size(69, 13);
			this.lblRegon.TabIndex = 12;
			this.lblRegon.Text = h.a(75226582);
			// 
			// txtNazwa
			// 
			this.errorProvider.SetIconAlignment(this.txtNazwa, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.txtNazwa.Location = new System.Drawing.Point(115, 24);
			this.txtNazwa.Name = h.a(75226532);
			this.txtNazwa.Properties.MaxLength = 100;
			this.txtNazwa.Size = new System.Drawing.Size(298, 20);
			this.txtNazwa.TabIndex = 1;
			this.txtNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.txtNazwa_Validating);
			// 
			// memoNazwaPelna
			// 
			this.errorProvider.SetIconAlignment(this.memoNazwaPelna, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.memoNazwaPelna.Location = new System.Drawing.Point(115, 47);
			this.memoNazwaPelna.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.memoNazwaPelna.Name = h.a(75226545);
			this.memoNazwaPelna.Properties.MaxLength = 300;
			this.memoNazwaPelna.Size = new System.Drawing.Size(298, 132);
			this.memoNazwaPelna.TabIndex = 3;
			this.memoNazwaPelna.Validating += new System.ComponentModel.CancelEventHandler(this.memoNazwaPelna_Validating);
			// 
			// lblNazwa
			// 
			this.lblNazwa.Location = new System.Drawing.Point(8, 27);
			this.lblNazwa.Name = h.a(75226521);
			this.lblNazwa.Size = new System.Drawing.Size(59, 13);
			this.lblNazwa.TabIndex = 0;
			this.lblNazwa.Text = h.a(75226732);
			// 
			// lblNazwaPelna
			// 
			this.lblNazwaPelna.Location = new System.Drawing.Point(8, 50);
			this.lblNazwaPelna.Name = h.a(75226746);
			this.lblNazwaPelna.Size = new System.Drawing.Size(88, 13);
			this.lblNazwaPelna.TabIndex = 2;
			this.lblNazwaPelna.Text = h.a(75226701);
			// 
			// lnkUsunLogo
			// 
			this.lnkUsunLogo.AutoSize = true;
			this.lnkUsunLogo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkUsunLogo.Location = new System.Drawing.Point(5, 51);
			this.lnkUsunLogo.Name = h.a(75226660);
			this.lnkUsunLogo.Size = new System.Drawing.Size(61, 15);
			this.lnkUsunLogo.TabIndex = 1;
			this.lnkUsunLogo.TabStop = true;
			this.lnkUsunLogo.Text = h.a(75226673);
			this.lnkUsunLogo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUsunLogo_LinkClicked);
			// 
			// lnkWczytajLogo
			// 
			this.lnkWczytajLogo.AutoSize = true;
			this.lnkWczytajLogo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkWczytajLogo.Location = new System.Drawing.Point(5, 27);
			this.lnkWczytajLogo.Name = h.a(75226648);
			this.lnkWczytajLogo.Size = new System.Drawing.Size(76, 15);
			this.lnkWczytajLogo.TabIndex = 0;
			this.lnkWczytajLogo.TabStop = true;
			this.lnkWczytajLogo.Text = h.a(75226852);
			this.lnkWczytajLogo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWczytajLogo_LinkClicked);
			// 
			// dlgOtworzPlik
			// 
			this.dlgOtworzPlik.Filter = h.a(75226865);
			this.dlgOtworzPlik.Title = h.a(75226852);
			// 
			// errorProvider
			// 
			this.errorProvider.BlinkRate = 100;
			this.errorProvider.ContainerControl = this;
			this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject(h.a(75226805))));
			// 
			// txtNumerEwidencyjny
			// 
			this.errorProviderWalidacji.SetIconAlignment(this.txtNumerEwidencyjny, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.errorProvider.SetIconAlignment(this.txtNumerEwidencyjny, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.txtNumerEwidencyjny.Location = new System.Drawing.Point(131, 71);
			this.txtNumerEwidencyjny.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtNumerEwidencyjny.Name = h.a(75226780);
			this.txtNumerEwidencyjny.Properties.MaxLength = 30;
			this.txtNumerEwidencyjny.Size = new System.Drawing.Size(190, 20);
			this.txtNumerEwidencyjny.TabIndex = 5;
			this.txtNumerEwidencyjny.Enter += new System.EventHandler(this.txtNumerEwidencyjny_Enter);
			this.txtNumerEwidencyjny.Leave += new System.EventHandler(this.txtNumerEwidencyjny_Leave);
			// 
			// txtNumerDodatkowy
			// 
			this.errorProviderWalidacji.SetIconAlignment(this.txtNumerDodatkowy, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.errorProvider.SetIconAlignment(this.txtNumerDodatkowy, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.txtNumerDodatkowy.Location = new System.Drawing.Point(131, 117);
			this.txtNumerDodatkowy.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtNumerDodatkowy.Name = h.a(75226981);
			this.txtNumerDodatkowy.Properties.MaxLength = 18;
			this.txtNumerDodatkowy.Size = new System.Drawing.Size(190, 20);
			this.txtNumerDodatkowy.TabIndex = 9;
			// 
			// txtNumerRejestrowy
			// 
			this.errorProviderWalidacji.SetIconAlignment(this.txtNumerRejestrowy, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.errorProvider.SetIconAlignment(this.txtNumerRejestrowy, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.txtNumerRejestrowy.Location = new System.Drawing.Point(131, 94);
			this.txtNumerRejestrowy.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtNumerRejestrowy.Name = h.a(75227001);
			this.txtNumerRejestrowy.Properties.MaxLength = 18;
			this.txtNumerRejestrowy.Size = new System.Drawing.Size(190, 20);
			this.txtNumerRejestrowy.TabIndex = 7;
			// 
			// btnZapisz
			// 
			this.btnZapisz.Location = new System.Drawing.Point(616, 3);
			this.btnZapisz.Name = h.a(75226957);
			this.btnZapisz.Size = new System.Drawing.Size(75, 25);
			this.btnZapisz.TabIndex = 0;
			this.btnZapisz.Text = h.a(75226973);
			this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
			// 
			// btnAnuluj
			// 
			this.btnAnuluj.Location = new System.Drawing.Point(697, 3);
			this.btnAnuluj.Name = h.a(75226964);
			this.btnAnuluj.Size = new System.Drawing.Size(75, 25);
			this.btnAnuluj.TabIndex = 1;
			this.btnAnuluj.Text = h.a(75226916);
			this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
			// 
			// grpNazwa
			// 
			this.grpNazwa.Controls.Add(this.chkNazwaPelna);
			this.grpNazwa.Controls.Add(this.txtNazwa);
			this.grpNazwa.Controls.Add(this.memoNazwaPelna);
			this.grpNazwa.Controls.Add(this.lblNazwaPelna);
			this.grpNazwa.Controls.Add(this.lblNazwa);
			this.grpNazwa.Location = new System.Drawing.Point(6, 6);
			this.grpNazwa.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
			this.grpNazwa.Name = h.a(75226935);
			this.grpNazwa.Size = new System.Drawing.Size(418, 213);
			this.grpNazwa.TabIndex = 0;
			this.grpNazwa.Text = h.a(75226885);
			// 
			// chkNazwaPelna
			// 
			this.chkNazwaPelna.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.chkNazwaPelna.Location = new System.Drawing.Point(115, 186);
			this.chkNazwaPelna.Name = h.a(75226905);
			this.chkNazwaPelna.Properties.Caption = h.a(75227115);
			this.chkNazwaPelna.Size = new System.Drawing.Size(220, 19);
			this.chkNazwaPelna.TabIndex = 4;
			// 
			// grpIdentyfikatory
			// 
			this.grpIdentyfikatory.Controls.Add(this.lblPesel);
			this.grpIdentyfikatory.Controls.Add(this.lblNumerRejestrowy);
			this.grpIdentyfikatory.Controls.Add(this.txtNumerRejestrowy);
			this.grpIdentyfikatory.Controls.Add(this.txtPesel);
			this.grpIdentyfikatory.Controls.Add(this.lblNumerDodatkowy);
			this.grpIdentyfikatory.Controls.Add(this.txtRegon);
			this.grpIdentyfikatory.Controls.Add(this.lblPkd);
			this.grpIdentyfikatory.Controls.Add(this.txtNumerDodatkowy);
			this.grpIdentyfikatory.Controls.Add(this.lblRegon);
			this.grpIdentyfikatory.Controls.Add(this.lblNumerEwidencyjny);
			this.grpIdentyfikatory.Controls.Add(this.txtPkd);
			this.grpIdentyfikatory.Controls.Add(this.txtNumerEwidencyjny);
			this.grpIdentyfikatory.Controls.Add(this.lblPrefiksNip);
			this.grpIdentyfikatory.Controls.Add(this.txtPrefiksNip);
			this.grpIdentyfikatory.Controls.Add(this.lblNip);
			this.grpIdentyfikatory.Controls.Add(this.txtNip);
			this.grpIdentyfikatory.Location = new System.Drawing.Point(430, 6);
			this.grpIdentyfikatory.Name = h.a(75227066);
			this.grpIdentyfikatory.Size = new System.Drawing.Size(326, 213);
			this.grpIdentyfikatory.TabIndex = 2;
			this.grpIdentyfikatory.Text = h.a(75227016);
			// 
			// lblPesel
			// 
			this.lblPesel.Location = new System.Drawing.Point(8, 143);
			this.lblPesel.Name = h.a(75227035);
			this.lblPesel.Size = new System.Drawing.Size(53, 13);
			this.lblPesel.TabIndex = 10;
			this.lblPesel.Text = h.a(75225194);
			// 
			// lblNumerRejestrowy
			// 
			this.lblNumerRejestrowy.Location = new System.Drawing.Point(8, 97);
			this.lblNumerRejestrowy.Name = h.a(75225210);
			this.lblNumerRejestrowy.Size = new System.Drawing.Size(55, 13);
			this.lblNumerRejestrowy.TabIndex = 6;
			this.lblNumerRejestrowy.Text = h.a(75225162);
			// 
			// txtPesel
			// 
			this.errorProviderWalidacji.SetIconAlignment(this.txtPesel, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.txtPesel.Location = new System.Drawing.Point(131, 140);
			this.txtPesel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtPesel.Name = h.a(75225178);
			this.txtPesel.Properties.MaxLength = 11;
			this.txtPesel.Size = new System.Drawing.Size(190, 20);
			this.txtPesel.TabIndex = 11;
			// 
			// lblNumerDodatkowy
			// 
			this.lblNumerDodatkowy.Location = new System.Drawing.Point(8, 120);
			this.lblNumerDodatkowy.Name = h.a(75225134);
			this.lblNumerDodatkowy.Size = new System.Drawing.Size(53, 13);
			this.lblNumerDodatkowy.TabIndex = 8;
			this.lblNumerDodatkowy.Text = h.a(75225150);
			// 
			// lblNumerEwidencyjny
			// 
			this.lblNumerEwidencyjny.Location = new System.Drawing.Point(8, 74);
			this.lblNumerEwidencyjny.Name = h.a(75225102);
			this.lblNumerEwidencyjny.Size = new System.Drawing.Size(117, 13);
			this.lblNumerEwidencyjny.TabIndex = 4;
			this.lblNumerEwidencyjny.Text = h.a(75225118);
			// 
			// lblPrefiksNip
			// 
			this.lblPrefiksNip.Location = new System.Drawing.Point(8, 51);
			this.lblPrefiksNip.Name = h.a(75225313);
			this.lblPrefiksNip.Size = new System.Drawing.Size(77, 13);
			this.lblPrefiksNip.TabIndex = 2;
			this.lblPrefiksNip.Text = h.a(75225332);
			// 
			// txtPrefiksNip
			// 
			this.txtPrefiksNip.Location = new System.Drawing.Point(131, 48);
			this.txtPrefiksNip.Name = h.a(75225309);
			this.txtPrefiksNip.Properties.MaxLength = 3;
			this.txtPrefiksNip.Size = new System.Drawing.Size(190, 20);
			this.txtPrefiksNip.TabIndex = 3;
			// 
			// grpKontakt
			// 
			this.grpKontakt.Controls.Add(this.txtWww);
			this.grpKontakt.Controls.Add(this.lblWww);
			this.grpKontakt.Controls.Add(this.txtFaks);
			this.grpKontakt.Controls.Add(this.txtBank);
			this.grpKontakt.Controls.Add(this.txtTelefon);
			this.grpKontakt.Controls.Add(this.lblBank);
			this.grpKontakt.Controls.Add(this.lblTelefon);
			this.grpKontakt.Controls.Add(this.lblFaks);
			this.grpKontakt.Controls.Add(this.txtEmail);
			this.grpKontakt.Controls.Add(this.lblEmail);
			this.grpKontakt.Location = new System.Drawing.Point(430, 225);
			this.grpKontakt.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
			this.grpKontakt.Name = h.a(75225261);
			this.grpKontakt.Size = new System.Drawing.Size(326, 147);
			this.grpKontakt.TabIndex = 3;
			this.grpKontakt.Text = h.a(75225275);
			// 
			// grpAdres
			// 
			this.grpAdres.Controls.Add(this.txtKodKraju);
			this.grpAdres.Controls.Add(this.lblKodKraju);
			this.grpAdres.Controls.Add(this.txtGmina);
			this.grpAdres.Controls.Add(this.lblGmina);
			this.grpAdres.Controls.Add(this.txtPoczta);
			this.grpAdres.Controls.Add(this.lblPoczta);
			this.grpAdres.Controls.Add(this.txtPowiat);
			this.grpAdres.Controls.Add(this.lblPowiat);
			this.grpAdres.Controls.Add(this.txtNumerLokalu);
			this.grpAdres.Controls.Add(this.lblMiasto);
			this.grpAdres.Controls.Add(this.txtKraj);
			this.grpAdres.Controls.Add(this.lblUlica);
			this.grpAdres.Controls.Add(this.txtMiasto);
			this.grpAdres.Controls.Add(this.cmbWojewodztwo);
			this.grpAdres.Controls.Add(this.txtUlica);
			this.grpAdres.Controls.Add(this.lblUkosnik);
			this.grpAdres.Controls.Add(this.lblKraj);
			this.grpAdres.Controls.Add(this.lblWojewodztwo);
			this.grpAdres.Controls.Add(this.txtNumerDomu);
			this.grpAdres.Controls.Add(this.txtKodPocztowy);
			this.grpAdres.Controls.Add(this.lblKodPocztowy);
			this.grpAdres.Controls.Add(this.lblNumerDomu);
			this.grpAdres.Location = new System.Drawing.Point(6, 225);
			this.grpAdres.Name = h.a(75225229);
			this.grpAdres.Size = new System.Drawing.Size(418, 234);
			this.grpAdres.TabIndex = 1;
			this.grpAdres.Text = h.a(75225243);
			// 
			// txtKodKraju
			// 
			this.txtKodKraju.EditValue = h.a(75224763);
			this.txtKodKraju.Location = new System.Drawing.Point(363, 209);
			this.txtKodKraju.Name = h.a(75225449);
			this.txtKodKraju.Properties.Appearance.Options.UseTextOptions = true;
			this.txtKodKraju.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.txtKodKraju.Properties.MaxLength = 2;
			this.txtKodKraju.Size = new System.Drawing.Size(50, 20);
			this.txtKodKraju.TabIndex = 21;
			// 
			// lblKodKraju
			// 
			this.lblKodKraju.Location = new System.Drawing.Point(295, 212);
			this.lblKodKraju.Name = h.a(75225462);
			this.lblKodKraju.Size = new System.Drawing.Size(62, 13);
			this.lblKodKraju.TabIndex = 20;
			this.lblKodKraju.Text = h.a(75225414);
			// 
			// txtGmina
			// 
			this.txtGmina.Location = new System.Drawing.Point(115, 117);
			this.txtGmina.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtGmina.Name = h.a(75225385);
			this.txtGmina.Properties.MaxLength = 50;
			this.txtGmina.Size = new System.Drawing.Size(298, 20);
			this.txtGmina.TabIndex = 11;
			// 
			// lblGmina
			// 
			this.lblGmina.Location = new System.Drawing.Point(8, 120);
			this.lblGmina.Name = h.a(75225402);
			this.lblGmina.Size = new System.Drawing.Size(32, 13);
			this.lblGmina.TabIndex = 10;
			this.lblGmina.Text = h.a(75223074);
			// 
			// txtPoczta
			// 
			this.txtPoczta.Location = new System.Drawing.Point(115, 163);
			this.txtPoczta.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtPoczta.Name = h.a(75225354);
			this.txtPoczta.Properties.MaxLength = 50;
			this.txtPoczta.Size = new System.Drawing.Size(298, 20);
			this.txtPoczta.TabIndex = 15;
			// 
			// lblPoczta
			// 
			this.lblPoczta.Location = new System.Drawing.Point(8, 166);
			this.lblPoczta.Name = h.a(75225371);
			this.lblPoczta.Size = new System.Drawing.Size(32, 13);
			this.lblPoczta.TabIndex = 14;
			this.lblPoczta.Text = h.a(75223105);
			// 
			// txtPowiat
			// 
			this.txtPowiat.Location = new System.Drawing.Point(115, 140);
			this.txtPowiat.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtPowiat.Name = h.a(75225579);
			this.txtPowiat.Properties.MaxLength = 50;
			this.txtPowiat.Size = new System.Drawing.Size(298, 20);
			this.txtPowiat.TabIndex = 13;
			// 
			// lblPowiat
			// 
			this.lblPowiat.Location = new System.Drawing.Point(8, 143);
			this.lblPowiat.Name = h.a(75225597);
			this.lblPowiat.Size = new System.Drawing.Size(29, 13);
			this.lblPowiat.TabIndex = 12;
			this.lblPowiat.Text = h.a(75223117);
			// 
			// grpLogo
			// 
			this.grpLogo.Controls.Add(this.picLogo);
			this.grpLogo.Controls.Add(this.lnkWczytajLogo);
			this.grpLogo.Controls.Add(this.lnkUsunLogo);
			this.grpLogo.Location = new System.Drawing.Point(6, 6);
			this.grpLogo.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
			this.grpLogo.Name = h.a(75225549);
			this.grpLogo.Size = new System.Drawing.Size(750, 166);
			this.grpLogo.TabIndex = 7;
			this.grpLogo.Text = h.a(75225563);
			// 
			// picLogo
			// 
			this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.picLogo.Cursor = System.Windows.Forms.Cursors.Default;
			this.picLogo.Location = new System.Drawing.Point(115, 25);
			this.picLogo.Name = h.a(75225514);
			this.picLogo.Properties.AllowFocused = false;
			this.picLogo.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
			this.picLogo.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
			this.picLogo.Properties.NullText = h.a(75225532);
			this.picLogo.Properties.ShowMenu = false;
			this.picLogo.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
			this.picLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
			this.picLogo.Size = new System.Drawing.Size(630, 136);
			this.picLogo.TabIndex = 2;
			// 
			// naglowek
			// 
			this.naglowek.BackColor = System.Drawing.Color.Transparent;
			this.naglowek.Dock = System.Windows.Forms.DockStyle.Top;
			this.naglowek.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.naglowek.Location = new System.Drawing.Point(0, 0);
			this.naglowek.Name = h.a(75225480);
			this.naglowek.Size = new System.Drawing.Size(784, 84);
			this.naglowek.TabIndex = 2;
			this.naglowek.Text = h.a(75225496);
			// 
			// pnlPrzyciski
			// 
			this.pnlPrzyciski.Controls.Add(this.btnAnuluj);
			this.pnlPrzyciski.Controls.Add(this.btnZapisz);
			this.pnlPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlPrzyciski.Location = new System.Drawing.Point(0, 620);
			this.pnlPrzyciski.Name = h.a(75225703);
			this.pnlPrzyciski.Size = new System.Drawing.Size(784, 40);
			this.pnlPrzyciski.TabIndex = 1;
			// 
			// grpAdresNaWydruki
			// 
			this.grpAdresNaWydruki.Controls.Add(this.rtbAdres);
			this.grpAdresNaWydruki.Controls.Add(this.lnkWstawAdres);
			this.grpAdresNaWydruki.Location = new System.Drawing.Point(6, 178);
			this.grpAdresNaWydruki.Margin = new System.Windows.Forms.Padding(3, 3, 6, 6);
			this.grpAdresNaWydruki.Name = h.a(75225722);
			this.grpAdresNaWydruki.Size = new System.Drawing.Size(750, 234);
			this.grpAdresNaWydruki.TabIndex = 6;
			this.grpAdresNaWydruki.Text = h.a(75225673);
			// 
			// rtbAdres
			// 
			this.rtbAdres.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rtbAdres.Location = new System.Drawing.Point(115, 24);
			this.rtbAdres.Name = h.a(75225656);
			this.rtbAdres.Size = new System.Drawing.Size(630, 205);
			this.rtbAdres.TabIndex = 1;
			// 
			// lnkWstawAdres
			// 
			this.lnkWstawAdres.AutoSize = true;
			this.lnkWstawAdres.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkWstawAdres.Location = new System.Drawing.Point(5, 27);
			this.lnkWstawAdres.Name = h.a(75225603);
			this.lnkWstawAdres.Size = new System.Drawing.Size(94, 15);
			this.lnkWstawAdres.TabIndex = 0;
			this.lnkWstawAdres.TabStop = true;
			this.lnkWstawAdres.Text = h.a(75225619);
			this.lnkWstawAdres.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWstawAdres_LinkClicked);
			// 
			// errorProviderWalidacji
			// 
			this.errorProviderWalidacji.BlinkRate = 100;
			this.errorProviderWalidacji.ContainerControl = this;
			this.errorProviderWalidacji.Icon = ((System.Drawing.Icon)(resources.GetObject(h.a(75225840))));
			// 
			// tabControl
			// 
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.Location = new System.Drawing.Point(8, 8);
			this.tabControl.Name = h.a(75225813);
			this.tabControl.SelectedTabPage = this.tabFirma;
			this.tabControl.Size = new System.Drawing.Size(768, 495);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabFirma,
            this.tabWydruki,
            this.tabDodatkowe});
			// 
			// tabFirma
			// 
			this.tabFirma.Controls.Add(this.grpDaty);
			this.tabFirma.Controls.Add(this.grpKontakt);
			this.tabFirma.Controls.Add(this.grpAdres);
			this.tabFirma.Controls.Add(this.grpNazwa);
			this.tabFirma.Controls.Add(this.grpIdentyfikatory);
			this.tabFirma.Name = h.a(75225791);
			this.tabFirma.Size = new System.Drawing.Size(762, 467);
			this.tabFirma.Text = h.a(75225740);
			// 
			// grpDaty
			// 
			this.grpDaty.Controls.Add(this.lblDataDo);
			this.grpDaty.Controls.Add(this.dateDataDo);
			this.grpDaty.Controls.Add(this.lblDataOd);
			this.grpDaty.Controls.Add(this.dateDataOd);
			this.grpDaty.Location = new System.Drawing.Point(430, 378);
			this.grpDaty.Name = h.a(75225750);
			this.grpDaty.Size = new System.Drawing.Size(326, 81);
			this.grpDaty.TabIndex = 4;
			this.grpDaty.Text = h.a(75225954);
			// 
			// lblDataDo
			// 
			this.lblDataDo.Location = new System.Drawing.Point(8, 51);
			this.lblDataDo.Name = h.a(75225943);
			this.lblDataDo.Size = new System.Drawing.Size(59, 13);
			this.lblDataDo.TabIndex = 2;
			this.lblDataDo.Text = h.a(75225895);
			// 
			// dateDataDo
			// 
			this.dateDataDo.EditValue = null;
			this.dateDataDo.Location = new System.Drawing.Point(131, 48);
			this.dateDataDo.Name = h.a(75225866);
			this.dateDataDo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
			this.dateDataDo.Properties.Appearance.Options.UseForeColor = true;
			this.dateDataDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateDataDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateDataDo.Properties.EditFormat.FormatString = "";
			this.dateDataDo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateDataDo.Properties.MaxLength = 50;
			this.dateDataDo.Properties.NullText = h.a(75225881);
			this.dateDataDo.Properties.NullValuePrompt = h.a(75225881);
			this.dateDataDo.Properties.NullValuePromptShowForEmptyValue = true;
			this.dateDataDo.Size = new System.Drawing.Size(190, 20);
			this.dateDataDo.TabIndex = 3;
			// 
			// lblDataOd
			// 
			this.lblDataOd.Location = new System.Drawing.Point(8, 28);
			this.lblDataOd.Name = h.a(75226076);
			this.lblDataOd.Size = new System.Drawing.Size(59, 13);
			this.lblDataOd.TabIndex = 0;
			this.lblDataOd.Text = h.a(75226028);
			// 
			// dateDataOd
			// 
			this.dateDataOd.EditValue = null;
			this.dateDataOd.Location = new System.Drawing.Point(131, 25);
			this.dateDataOd.Name = h.a(75225999);
			this.dateDataOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateDataOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateDataOd.Properties.EditFormat.FormatString = "";
			this.dateDataOd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateDataOd.Properties.MaxLength = 50;
			this.dateDataOd.Size = new System.Drawing.Size(190, 20);
			this.dateDataOd.TabIndex = 1;
			// 
			// tabWydruki
			// 
			this.tabWydruki.Controls.Add(this.grpAdresNaWydruki);
			this.tabWydruki.Controls.Add(this.grpLogo);
			this.tabWydruki.Name = h.a(75226014);
			this.tabWydruki.Size = new System.Drawing.Size(762, 467);
			this.tabWydruki.Text = h.a(75220075);
			// 
			// lblPodpowiedz
			// 
			this.lblPodpowiedz.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
			this.lblPodpowiedz.Appearance.Options.UseBackColor = true;
			this.lblPodpowiedz.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblPodpowiedz.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblPodpowiedz.Location = new System.Drawing.Point(0, 84);
			this.lblPodpowiedz.Name = h.a(75220010);
			this.lblPodpowiedz.Padding = new System.Windows.Forms.Padding(12, 0, 8, 0);
			this.lblPodpowiedz.Size = new System.Drawing.Size(784, 25);
			this.lblPodpowiedz.TabIndex = 3;
			this.lblPodpowiedz.Text = h.a(75220026);
			this.lblPodpowiedz.Visible = false;
			// 
			// pnlZawartosc
			// 
			this.pnlZawartosc.Controls.Add(this.tabControl);
			this.pnlZawartosc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlZawartosc.Location = new System.Drawing.Point(0, 109);
			this.pnlZawartosc.Name = h.a(75220249);
			this.pnlZawartosc.Padding = new System.Windows.Forms.Padding(8);
			this.pnlZawartosc.Size = new System.Drawing.Size(784, 511);
			this.pnlZawartosc.TabIndex = 0;
			// 
			// errorProviderDodatkowy
			// 
			this.errorProviderDodatkowy.ContainerControl = this;
			// 
			// tabDodatkowe
			// 
			this.tabDodatkowe.Controls.Add(this.txtDodatkowe);
			this.tabDodatkowe.Controls.Add(this.lblDodatkowe);
			this.tabDodatkowe.Name = h.a(75220460);
			this.tabDodatkowe.Size = new System.Drawing.Size(762, 467);
			this.tabDodatkowe.Text = h.a(75220473);
			// 
			// txtDodatkowe
			// 
			this.errorProvider.SetIconAlignment(this.txtDodatkowe, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.txtDodatkowe.Location = new System.Drawing.Point(128, 21);
			this.txtDodatkowe.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.txtDodatkowe.Name = h.a(75220396);
			this.txtDodatkowe.Properties.MaxLength = 100;
			this.txtDodatkowe.Size = new System.Drawing.Size(298, 20);
			this.txtDodatkowe.TabIndex = 3;
			// 
			// lblDodatkowe
			// 
			this.lblDodatkowe.Location = new System.Drawing.Point(13, 24);
			this.lblDodatkowe.Name = h.a(75220401);
			this.lblDodatkowe.Size = new System.Drawing.Size(97, 13);
			this.lblDodatkowe.TabIndex = 2;
			this.lblDodatkowe.Text = h.a(75220352);
			// 
			// FDaneFirmy
			// 
			this.ClientSize = new System.Drawing.Size(784, 660);
			this.Controls.Add(this.pnlZawartosc);
			this.Controls.Add(this.lblPodpowiedz);
			this.Controls.Add(this.pnlPrzyciski);
			this.Controls.Add(this.naglowek);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(h.a(75220582))));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = h.a(75220597);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = h.a(75225496);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FDaneFirmy_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDaneFirmy_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.txtWww.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumerLokalu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUlica.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumerDomu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKraj.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMiasto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWojewodztwo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKodPocztowy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaks.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelefon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPkd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNip.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRegon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazwa.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoNazwaPelna.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumerEwidencyjny.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumerDodatkowy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumerRejestrowy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpNazwa)).EndInit();
			this.grpNazwa.ResumeLayout(false);
			this.grpNazwa.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkNazwaPelna.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpIdentyfikatory)).EndInit();
			this.grpIdentyfikatory.ResumeLayout(false);
			this.grpIdentyfikatory.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPesel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrefiksNip.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpKontakt)).EndInit();
			this.grpKontakt.ResumeLayout(false);
			this.grpKontakt.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpAdres)).EndInit();
			this.grpAdres.ResumeLayout(false);
			this.grpAdres.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtKodKraju.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGmina.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoczta.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPowiat.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpLogo)).EndInit();
			this.grpLogo.ResumeLayout(false);
			this.grpLogo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).EndInit();
			this.pnlPrzyciski.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpAdresNaWydruki)).EndInit();
			this.grpAdresNaWydruki.ResumeLayout(false);
			this.grpAdresNaWydruki.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderWalidacji)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.tabFirma.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpDaty)).EndInit();
			this.grpDaty.ResumeLayout(false);
			this.grpDaty.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dateDataDo.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDataDo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDataOd.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDataOd.Properties)).EndInit();
			this.tabWydruki.ResumeLayout(false);
			this.pnlZawartosc.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDodatkowy)).EndInit();
			this.tabDodatkowe.ResumeLayout(false);
			this.tabDodatkowe.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDodatkowe.Properties)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
