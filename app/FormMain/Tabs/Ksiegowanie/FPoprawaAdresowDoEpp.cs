/*
 * Collects corrected contractor addresses for documents that failed address validation and saves
 * them back to those documents. SetValidationResult groups the invalid documents into rows of a
 * binding list that the grid shows. The user types street, number, postal code and city, and picks
 * a country from a fixed list. On confirm, a row with any blank part stops the save. Otherwise
 * each row's five parts are joined into the address of every document in that row, and each
 * document is saved through its sales or purchase type. The dialog closes with OK after saving, or
 * with Cancel from Anuluj.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using CommonControls;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Wydruki.ExportEpp;

namespace FormMain.Tabs.Ksiegowanie
{
	public partial class FPoprawaAdresowDoEpp : FBaseForm
	{
		/// <summary>
		/// The five address parts can contain ordinary spaces, as in "WIELKA BRYTANIA", so a
		/// different character is what keeps the parts apart.
		/// </summary>
		public const char ADDRESS_FIELD_SEPARATOR = '\u00A0'; //nbsp zamiast spacji

		/// <summary>
		/// Bound as the grid's data source, so the Clear and Add calls in SetValidationResult show
		/// up directly in the grid.
		/// </summary>
		private readonly BindingList<PoprawaAdresu> gridDataSource;

		public FPoprawaAdresowDoEpp()
		{
			InitializeComponent();

			gridDataSource = new BindingList<PoprawaAdresu>();
			this.gridControl.DataSource = this.gridDataSource;
			this.lbl_Informacja.Text = "Korekta dokumentów o niewystarczającej ilości danych. Uzupełnij brakujące dane i wskaż proponowany adres.";

			// The country column's editor disables typing, so these items are the only values the
			// user can pick.
			FillComboBoxes();
		}

		private void Coll_Click(object sender, EventArgs e)
		{
			// Nothing has been written to any document at this point.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void ConfirmCorrections(object sender, EventArgs e)
		{
			// Null and whitespace-only values are both rejected here, before the Trim calls below.
			// When the check fails, the dialog stays open and no document is saved.
			if (this.gridDataSource.Any(x => string.IsNullOrWhiteSpace(x.Ulica) || string.IsNullOrWhiteSpace(x.Numer) ||
			                                 string.IsNullOrWhiteSpace(x.Miasto) || string.IsNullOrWhiteSpace(x.KodPocztowy) ||
			                                 string.IsNullOrWhiteSpace(x.Panstwo)))
			{
				this.lbl_Informacja.Text = "Wypełnij wszystkie pola adresu!";
				return;
			}

			foreach (PoprawaAdresu date in this.gridDataSource)
			{
				string ulica = date.Ulica.Trim();
				string numer = date.Numer.Trim();
				string kodPocztowy = date.KodPocztowy.Trim();
				string miasto = date.Miasto.Trim();
				string panstwo = date.Panstwo.Trim();

				foreach (RejestrDokument documentRejestruVat in date.PoprawianeDokumenty)
				{
					IDokumentRejestruVAT dokument = documentRejestruVat.Dokument;

					// For the parts "Długa", "5", "00-001", "Kraków" and "POLSKA", this gives
					// those five words joined by four non-breaking spaces. Because every part was
					// trimmed, no ordinary spaces appear around the separators.
					dokument.KontrahentAdres = $"{ulica}{ADDRESS_FIELD_SEPARATOR}{numer}{ADDRESS_FIELD_SEPARATOR}{kodPocztowy}{ADDRESS_FIELD_SEPARATOR}{miasto}{ADDRESS_FIELD_SEPARATOR}{panstwo}";

					switch (dokument)
					{
						case DokumentSprzedazyVAT documentSprzedazyVAT:
							DokumentSprzedazyVAT.ZapiszDokument(documentSprzedazyVAT);
							break;
						// Every document that is not a sales document is cast to the purchase type
						// and saved as one.
						default:
							DokumentZakupuVAT.ZapiszDokument((DokumentZakupuVAT)dokument);
							break;
					}
				}
			}

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			// Negative handles are not data rows, so they are left with their default style.
			if (e.RowHandle < 0)
				return;

			bool backgroundColorRed = false;
			var columnFieldName = ((CustomRowCellEventArgs)e).Column.FieldName;

			if (columnFieldName == "KontrahentKraj" || 
			    columnFieldName == "KontrahentKodPocztowy" ||
			    columnFieldName == "KontrahentMiejscowosc" || 
			    columnFieldName == "KontrahentNumer" || 
			    columnFieldName == "KontrahentUlica")
			{
				// Only the five address columns are checked, and a null or non-string value counts
				// as blank.
				backgroundColorRed = string.IsNullOrWhiteSpace(((CustomRowCellEventArgs)e).CellValue as string);
			}
			
			if (backgroundColorRed)
			{
				// This replaces the column's designer colour only on blank cells, so the cells
				// still to be filled stand out.
				e.Appearance.BackColor = Color.FromArgb(255, 194, 186);
				e.Appearance.ForeColor = Color.White;
				e.Appearance.Options.UseBackColor = true;
				e.Appearance.Options.UseForeColor = true;
			}
		}

		public void SetValidationResult(AddressValidationResult validationResult)
		{
			// Clearing first means a second call replaces the rows instead of adding to them.
			this.gridDataSource.Clear();

			// Documents of either WKontrolnych type are skipped and get no row. The rest are
			// grouped by NIP, name and address joined together, so a single corrected row updates
			// every document in its group.
			foreach (var dokumenty in validationResult.InvalidDocuments.Where(x => x.Dokument.DokumentTyp != TypDokumentuSprzedazyVAT.WKontrolnych && x.Dokument.DokumentTyp != TypDokumentuZakupuVAT.WKontrolnych)
				         .GroupBy(x => x.Dokument.KontrahentNIP + x.Dokument.KontrahentNazwa + x.Dokument.KontrahentAdres))
			{
				this.gridDataSource.Add(new PoprawaAdresu()
				{
					PoprawianeDokumenty       = dokumenty.ToList(),
					KontrahentNip             = dokumenty.First().Dokument.KontrahentNIP,
					KontrahentNazwa           = dokumenty.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Dokument.KontrahentNazwa))?.Dokument.KontrahentNazwa,
					PoprawianyAdres = dokumenty.First().Dokument.KontrahentAdres.Replace(Environment.NewLine, " ")
				});
			}
		}
		
		private void FillComboBoxes()
		{
			// Clearing first prevents duplicate entries if this method runs more than once.
			this.rcb_Panstwo.Items.Clear();
			
			this.rcb_Panstwo.Items.Add("ALBANIA");
			this.rcb_Panstwo.Items.Add("ANDORA");
			this.rcb_Panstwo.Items.Add("AUSTRIA");
			this.rcb_Panstwo.Items.Add("BELGIA");
			this.rcb_Panstwo.Items.Add("BOŚNIA I HERCEGOWINA");
			this.rcb_Panstwo.Items.Add("BUŁGARIA");
			this.rcb_Panstwo.Items.Add("BIAŁORUŚ");
			this.rcb_Panstwo.Items.Add("CHORWACJA");
			this.rcb_Panstwo.Items.Add("CZARNOGÓRA");
			this.rcb_Panstwo.Items.Add("CZECHY");
			this.rcb_Panstwo.Items.Add("DANIA");
			this.rcb_Panstwo.Items.Add("ESTONIA");
			this.rcb_Panstwo.Items.Add("FINLANDIA");
			this.rcb_Panstwo.Items.Add("FRANCJA");
			this.rcb_Panstwo.Items.Add("GRECJA");
			this.rcb_Panstwo.Items.Add("HISZPANIA");
			this.rcb_Panstwo.Items.Add("HOLANDIA");
			this.rcb_Panstwo.Items.Add("IRLANDIA");
			this.rcb_Panstwo.Items.Add("ISLANDIA");
			this.rcb_Panstwo.Items.Add("LIECHTENSZTEJN");
			this.rcb_Panstwo.Items.Add("LITWA");
			this.rcb_Panstwo.Items.Add("LOTWA");
			this.rcb_Panstwo.Items.Add("LUKSEMBURG");
			this.rcb_Panstwo.Items.Add("MACEDONIA PÓŁNOCNA");
			this.rcb_Panstwo.Items.Add("MALTA");	
			this.rcb_Panstwo.Items.Add("MOŁDOWA");
			this.rcb_Panstwo.Items.Add("MONAKO");
			this.rcb_Panstwo.Items.Add("NIEMCY");
			this.rcb_Panstwo.Items.Add("NORWEGIA");
			this.rcb_Panstwo.Items.Add("POLSKA");
			this.rcb_Panstwo.Items.Add("PORTUGALIA");
			this.rcb_Panstwo.Items.Add("ROSJA");
			this.rcb_Panstwo.Items.Add("ROMUNIA");
			this.rcb_Panstwo.Items.Add("SAN MARINO");
			this.rcb_Panstwo.Items.Add("SERBIA");
			this.rcb_Panstwo.Items.Add("SŁOWACJA");
			this.rcb_Panstwo.Items.Add("SŁOWENIA");
			this.rcb_Panstwo.Items.Add("SZWAJCARIA");
			this.rcb_Panstwo.Items.Add("SZWECJA");
			this.rcb_Panstwo.Items.Add("UKRAINA");
			this.rcb_Panstwo.Items.Add("VATICAN");
			this.rcb_Panstwo.Items.Add("WIELKA BRYTANIA");
			this.rcb_Panstwo.Items.Add("WĘGRY");
			this.rcb_Panstwo.Items.Add("WŁOCHY");
		}
	}
}
