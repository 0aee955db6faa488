/*
 * Loads a bank statement, either a CSV file through a column-mapping dialog or any other file as
 * MT940, into _bankStatementLines as BankStatementLineToImportModel rows.
 * _bankStatementDocumentMatcher then pairs each row with a document. The date and payment-method
 * controls push their limits into the matcher, and every change re-runs matching over the whole
 * list, which resets each row's document and status. Before import the user can pick a document by
 * hand, split a row's amount or remove a row; each action edits the list and refreshes the grid.
 * Import saves new statement lines and creates a KP document per matched document in the chosen
 * cash register, then updates the document's payment state and stores the link.
 */
using BaseClasses;
using BaseClasses.Helpers;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW;
using DatabaseLibraries.DatabaseObjectProvider.WyciagiBankowe;
using DatabaseLibraries.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dalbeno.MT940;
using Dalbeno.MT940.Models;
using FormEditCommon.Helpers;
using FormEditCommon.Helpers.BankStatements;
using FormEditCommon.Model;
using FormEditCommon.Model.BankStatements;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DocumentType = FormEditCommon.Model.BankStatements.DocumentType;
using Encoding = System.Text.Encoding;

namespace FormMain.Dialogi
{
	/// <summary>
	/// Formularz umożliwiający import wyciągu bankowego
	/// </summary>
	public partial class FImportWyciaguBankowego : BaseClasses.FBaseForm
	{
		/// <summary>
		/// Konstruktor klasy FImportWyciaguBankowego
		/// </summary>
		public FImportWyciaguBankowego ()
		{
			// Both are created before InitializeComponent, because the designer wires the date
			// editors' EditValueChanged handlers, and setting those editors in Load reaches
			// FiltrujDokumenty and PrzeanalizujDokumenty, which use these fields.
			_bankStatementDocumentMatcher = new BankStatementDocumentMatcher();
			_bankStatementLines           = new List<BankStatementLineToImportModel>();

			InitializeComponent();

			// Wired after InitializeComponent, since the grid view and its columns exist only once
			// it has run.
			gvWyciagBankowyDozaladowania.FocusedRowChanged += BaseView_FocusedRowChanged;
			gvWyciagBankowyDozaladowania.CustomUnboundColumnData += BaseView_CustomUnboundColumnData;
			gvWyciagBankowyDozaladowania.CustomRowCellEdit += GridView_CustomRowCellEdit;
			// Replaces the designer-set editor for the payment-state column with one built by
			// RepositoryHelper.
			colDokStanZaplaty.ColumnEdit = RepositoryHelper.CreatePaymentStatusRepositoryItem();

			// Cancel is the default result, so closing the form by any path other than one that
			// sets DialogResult reports Cancel to the caller.
			DialogResult = DialogResult.Cancel;
		}

		#region Private: Fields and constants

		/// <summary>
		/// Holds the current date and payment-method filter between calls: FiltrujDokumenty sets it
		/// and PrzeanalizujDokumenty reads it through FindMatchingDocuments.
		/// </summary>
		private readonly BankStatementDocumentMatcher _bankStatementDocumentMatcher;

		/// <summary>
		/// The single list the statement grid is bound to; loading, splitting, removing and
		/// importing all work on this instance, followed by RefreshDataSource.
		/// </summary>
		private List<BankStatementLineToImportModel> _bankStatementLines;

		/// <summary>
		/// Outcome of ImportujWyciag, which RozpocznijImport uses to choose how the progress window
		/// finishes.
		/// </summary>
		private enum ImportResult
		{
			/// <summary>
			/// Every row was processed without an exception.
			/// </summary>
			Ok,
			/// <summary>
			/// An exception stopped the loop; rows written before it stay written.
			/// </summary>
			Error,
			/// <summary>
			/// The progress window asked to stop; the flag is checked before each row, so rows
			/// already done stay imported.
			/// </summary>
			Aborted
		}

		#endregion

		#region Click event handler

		private void cmdWybierzDokument_Click ( object sender, EventArgs e )
		{
			WybierzDokument();
		}

		private void cmdDodaj_Click ( object sender, EventArgs e )
		{
			DodajPozycje();
		}

		private void cmdUsun_Click ( object sender, EventArgs e )
		{
			UsunPozycje();
		}

		private void cmdImportuj_Click ( object sender, EventArgs e )
		{
			RozpocznijImport();
		}

		private void cmdWczytajDaneZBanku_Click ( object sender, EventArgs e )
		{
			WczytajDaneZBanku();
		}

		private void cmdZamknij_Click ( object sender, EventArgs e )
		{
			// Closing asks for confirmation first; answering anything but Yes keeps the form open.
			if ( DH.ShowQuestion( R.ImportWyciaguBankowegoMsg06 ) == DialogResult.Yes )
			{
				Close();
			}
		}

		private void chkSzukajTlkoWSposoZaplatyPrzelew_CheckedChanged ( object sender, EventArgs e )
		{
			// The payment-method combo is usable only while its checkbox is ticked;
			// FiltrujDokumenty likewise ignores the combo when the box is off.
			cboSposobZaplaty.Enabled = chkSzukajTlkoWSposoZaplatyPrzelew.Checked;
			// The new filter must reach the matcher before re-analysis, or matching would still
			// use the old limits. Re-analysis also drops documents picked by hand.
			FiltrujDokumenty();
			PrzeanalizujDokumenty();
		}

		private void chkFiltrowanieDokumentowPoDacie_CheckedChanged ( object sender, EventArgs e )
		{
			// All date controls follow the checkbox; when it is off, FiltrujDokumenty passes null
			// for both dates.
			tiOd.Enabled                    = chkFiltrowanieDokumentowPoDacie.Checked;
			tiDo.Enabled                    = chkFiltrowanieDokumentowPoDacie.Checked;
			lnkMiesiacBiezacy.Enabled       = chkFiltrowanieDokumentowPoDacie.Checked;
			lnkMiesiacPoprzedni.Enabled     = chkFiltrowanieDokumentowPoDacie.Checked;
			lnkObecnyRok.Enabled            = chkFiltrowanieDokumentowPoDacie.Checked;
			lnkTydzienObecny.Enabled        = chkFiltrowanieDokumentowPoDacie.Checked;
			FiltrujDokumenty();
			PrzeanalizujDokumenty();
		}

		private void tiOd_EditValueChanged ( object sender, EventArgs e )
		{
			FiltrujDokumenty();
			PrzeanalizujDokumenty();
		}

		private void tiDo_EditValueChanged ( object sender, EventArgs e )
		{
			FiltrujDokumenty();
			PrzeanalizujDokumenty();
		}

		private void cboSposobZaplaty_SelectedIndexChanged ( object sender, EventArgs e )
		{
			FiltrujDokumenty();
			PrzeanalizujDokumenty();
		}

		private void FImportWyciaguBankowego_Load ( object sender, EventArgs e )
		{
			// The cash-register combo is filled here, before any import can read its EditValue as
			// KasaID.
			InicjujKontroleKasa();
			// The default range runs from one year ago to today. Each assignment fires
			// EditValueChanged and so re-analysis; with an empty list, that only hides the loading
			// panel.
			tiOd.EditValue = DateTime.Today.AddYears( -1 );
			tiDo.EditValue = DateTime.Today;
		}

		private void lnkTydzienObecny_LinkClicked ( object sender, LinkLabelLinkClickedEventArgs e )
		{
			// The Ustaw* helpers set tiOd and tiDo, which already fires EditValueChanged; the
			// explicit calls that follow run filtering and analysis once more for the final range.
			UstawTydzienObecny();
			FiltrujDokumenty();
			PrzeanalizujDokumenty();
		}

		private void lnkMiesiacPoprzedni_LinkClicked ( object sender, LinkLabelLinkClickedEventArgs e )
		{
			UstawMiesiacPoprzedni();
			FiltrujDokumenty();
			PrzeanalizujDokumenty();
		}

		private void lnkMiesiacBiezacy_LinkClicked ( object sender, LinkLabelLinkClickedEventArgs e )
		{
			UstawMiesiacObecny();
			FiltrujDokumenty();
			PrzeanalizujDokumenty();
		}

		private void lnkObecnyRok_LinkClicked ( object sender, LinkLabelLinkClickedEventArgs e )
		{
			UstawRokObecny();
			FiltrujDokumenty();
			PrzeanalizujDokumenty();
		}

		private void cmdEditDuplicate_ButtonClick ( object sender, ButtonPressedEventArgs e )
		{
			// Both buttons of cmdEditDuplicate come here, and only a focused row of the model type
			// opens the details.
			if ( gvWyciagBankowyDozaladowania.GetFocusedRow() is BankStatementLineToImportModel model )
			{
				using var form = new FImportWyciaguBankowegoSzczegolyDuplikatu();

				// Duplicates are looked up by the statement line's MD5, the same key used to find
				// ExistingLineID.
				form.WczytajDokumentyDoPozycjeWyciagu( model.StatementLine.MD5 );
				form.ShowDialog();
			}
		}

		#endregion

		#region Private: Utility methods

		private void WybierzDokument ()
		{
			// A negative handle means no data row is focused, so nothing opens.
			if ( gvWyciagBankowyDozaladowania.FocusedRowHandle >= 0 )
			{
				using var form = new DialogsCommon.FWyborDokumentuDoImportuWyciaguBankowego();

				// The picker gets the same date and payment-method limits that FiltrujDokumenty
				// gives the matcher, so both searches see the same set of documents.
				var dateFrom = chkFiltrowanieDokumentowPoDacie.Checked ? DataGettingHelper.ToNullableDateTime( tiOd.EditValue ) : null;
				var dateTo   = chkFiltrowanieDokumentowPoDacie.Checked ? DataGettingHelper.ToNullableDateTime( tiDo.EditValue ) : null;
				var filterByPaymentMethod = chkSzukajTlkoWSposoZaplatyPrzelew.Checked && cboSposobZaplaty.EditValue.ToBool();

				form.LoadData( dateFrom, dateTo, filterByPaymentMethod );

				if ( form.ShowDialog( this ) == DialogResult.OK )
				{
					var document     = form.SelectedDocument;
					// The focused row is read again after the modal dialog, and the null check
					// guards against no row or no selection.
					var statementLine = gvWyciagBankowyDozaladowania.GetFocusedRow() as BankStatementLineToImportModel;

					if ( statementLine != null && document != null )
					{
						var doctype = (DocumentType)document.Type;
						// The full document model is reloaded from the picked document's type and
						// Guid.
						statementLine.Document = DocumentModelHelper.GetDocument( doctype, document.Guid );
						// Warning marks a manual choice. ImportujWyciag skips only Done and Error,
						// so such a row is imported. Any later filter change re-runs
						// PrzeanalizujDokumenty and overwrites both the document and the status.
						statementLine.Status   = StatementLineStatus.Warning;

						grdWyciagBankowyDoZaladowania.RefreshDataSource();
						// Refreshes the lower grid of linked KP documents for the newly assigned
						// document.
						ShowDocumentList();
					}
				}
			}
		}

		private void DodajPozycje ()
		{
			if ( gvWyciagBankowyDozaladowania.FocusedRowHandle >= 0 )
			{
				var statementLine = gvWyciagBankowyDozaladowania.GetRow( gvWyciagBankowyDozaladowania.FocusedRowHandle ) as BankStatementLineToImportModel;

				if ( statementLine != null )
				{
					var total = 0m;
					var added = 0m;

					using ( var form = new FImportWyciaguBankowegoPodzialKwoty() )
					{
						form.SetData( statementLine );

						if ( form.ShowDialog() != DialogResult.OK )
						{
							return;
						}

						// PartialAmount1 stays on the original row and PartialAmount2 goes to the
						// new row. For example, a split of 100 into 70 and 30 leaves 70 here and
						// creates a 30 row.
						total = form.PartialAmount1;
						added = form.PartialAmount2;
					}

					// The nested StatementLine initializer fills the StatementLine object the new
					// model already holds, rather than creating one. The copy keeps the same MD5
					// and ExistingLineID as its source.
					var newStatementLine = new BankStatementLineToImportModel
					{
						ExistingLineID       = statementLine.ExistingLineID,
						Status               = StatementLineStatus.Error,
						StatementLine =
						{
							CurrencyCode = statementLine.StatementLine.CurrencyCode,
							CurrencyDate = statementLine.StatementLine.CurrencyDate,
							Date         = statementLine.StatementLine.Date,
							Description  = statementLine.StatementLine.Description,
							MD5          = statementLine.StatementLine.MD5,
							Payer        = statementLine.StatementLine.Payer,
							Value        = statementLine.StatementLine.Value
						},
						PartialAmount = added,
						OriginalLine = statementLine
					};

					statementLine.PartialAmount = total;
					var index = _bankStatementLines.IndexOf( statementLine );

					// Inserting right after the source keeps split rows next to it. The Lp column
					// is the list index plus one, so the rows below renumber.
					_bankStatementLines.Insert( index + 1, newStatementLine );
					grdWyciagBankowyDoZaladowania.RefreshDataSource();
				}
			}
		}

		private void UsunPozycje ()
		{
			if ( gvWyciagBankowyDozaladowania.FocusedRowHandle >= 0 )
			{
				if ( DH.ShowQuestion( R.ImportWyciaguBankowego_UsunPozycje_Msg ) == DialogResult.Yes )
				{
					if ( gvWyciagBankowyDozaladowania.GetRow( gvWyciagBankowyDozaladowania.FocusedRowHandle ) is BankStatementLineToImportModel statementLine )
					{
						// Removing a split row adds its amount back to its source; for example,
						// removing the 30 row of a 70/30 split restores the source to 100.
						if ( statementLine.OriginalLine != null )
						{
							statementLine.OriginalLine.PartialAmount += statementLine.PartialAmount;
						}

						_bankStatementLines.Remove( statementLine );
						grdWyciagBankowyDoZaladowania.RefreshDataSource();
					}
				}
			}
		}

		private void RozpocznijImport ()
		{
			// Nothing is loaded, so there is nothing to import; the form stays visible.
			if ( _bankStatementLines.Count == 0 )
			{
				return;
			}

			// This form is hidden while the import runs, and only the Error branch shows it again.
			Hide();

			using var importProgress = new FImportWyciaguBankowegoProgress();

			importProgress.Show( this );
			// The import runs synchronously in this call while the progress window is open
			// non-modally.
			var result = ImportujWyciag( importProgress );

			switch ( result )
			{
				case ImportResult.Ok:
					// The progress window is hidden and then reopened modally with the completion
					// message, because ShowDialog needs a window that is not already visible.
					importProgress.Visible = false;
					importProgress.ImportCompleted();
					importProgress.ShowDialog();
					break;
				case ImportResult.Aborted:
					importProgress.Visible = false;
					importProgress.ImportCanceled();
					importProgress.ShowDialog();
					break;
				case ImportResult.Error:
					lblStatus.Text = R.ImportWyciaguBankowego_ZakonczBlad_Status;
					importProgress.Close();
					Show();
					break;
			}
		}

		private void WczytajDaneZBanku ()
		{
			using var ofd = new OpenFileDialog();

			ofd.Filter      = R.wszystkie_pliki;
			ofd.Multiselect = false;
			// Cancelling the file dialog restores the idle status text and hides the loading bar.
			if ( ofd.ShowDialog() == DialogResult.OK )
			{
				var path = ofd.FileName;

				lblStatus.Text           = R.ImportWyciaguBankowegoMsg01;
				panelWczytywanePozycje.Visible = true;
				// The file type is chosen by extension alone: only ".csv" in any letter case goes
				// through the mapping dialog, and every other file is parsed as MT940.
				if ( path.EndsWith( ".csv", StringComparison.InvariantCultureIgnoreCase ) )
				{
					using var MapowanieCsv = new FImportWyciaguBankowegoMapowanieCSV();

					MapowanieCsv.FileName = path;

					if ( MapowanieCsv.ShowDialog( this ) == DialogResult.OK )
					{
						var bankStatementLines = MapowanieCsv.BankStatementLines;

						// The mapped lines are loaded through TaskHelper, and
						// PrzeanalizujDokumenty is chained to run afterwards with this form passed
						// in.
						TaskHelper.ThenExecuteAction( TaskHelper.StartAndContinueTaskWithErrorHandling( () => WczytajDaneCSV( bankStatementLines ) ), this, PrzeanalizujDokumenty, false );
					}
					else
					{
						// Cancelling the mapping dialog leaves _bankStatementLines as it was.
						lblStatus.Text = R.ImportWyciaguBankowego_BladWczytywaniaOK_Status;
						panelWczytywanePozycje.Visible = false;
					}
				}
				else
				{
					TaskHelper.ThenExecuteAction( TaskHelper.StartAndContinueTaskWithErrorHandling( () => WczytajDaneMt940( path ) ), this, PrzeanalizujDokumenty, false );
				}
			}
			else
			{
				lblStatus.Text                 = R.ImportWyciaguBankowego_BladWczytywaniaOK_Status;
				panelWczytywanePozycje.Visible = false;
			}
		}

		private bool WczytajDaneCSV ( List<BankStatementLineModel> bankStatementLines )
		{
			// Clearing first means a new file replaces the previous rows instead of adding to
			// them.
			_bankStatementLines.Clear();

			// One database object serves every lookup in the loop and is disposed when the loop
			// ends.
			using ( var databaseStatements = new NavBDWyciagiBankowePozycje() )
			{
				for ( var i = 0; i < bankStatementLines.Count; i++ )
				{
					var line       = bankStatementLines[ i ];
					// A non-null ID means a line with this MD5 was already saved, and analysis
					// will mark the row Done.
					var existingId = databaseStatements.DajIDPozycji( line.MD5 );

					var x = new BankStatementLineToImportModel
					{
						StatementLine = line,
						ExistingLineID = existingId
					};

					_bankStatementLines.Add( x );
				}
			}

			// Always true; failures surface as exceptions to the TaskHelper caller.
			return true;
		}

		private bool WczytajDaneMt940 ( string path )
		{
			var bankStatementReader  = BankStatementReaderFactory.Create();
			// The text encoding is detected from the file itself before the reader parses the
			// stream.
			var encoding             = EncodingHelper.DetectEncoding( path );
			using var fileStream     = File.Open( path, FileMode.Open, FileAccess.Read );
			var bankStatement        = bankStatementReader.Read( fileStream, encoding );

			_bankStatementLines.Clear();

			// Only operations whose sign is Minus become rows; all others in the file are dropped.
			foreach ( var element in bankStatement.Operations.Where( x => x.Description.Sign == OperationSign.Minus ) )
			{
				var model = new BankStatementLineToImportModel();

				model.StatementLine.MD5 = element.Md5;
				// Commas become periods and newlines become spaces, so the payer text stays on one
				// line.
				model.StatementLine.Payer = element.Properties.ContractorName.Replace( ",", "." ).Replace( '\n', ' ' ).Trim();
				model.StatementLine.Date = element.Description.OperationDate;
				model.StatementLine.CurrencyDate = element.Description.CurrencyDate;
				// Every row takes the currency of the statement's starting balance, not a
				// per-operation value.
				model.StatementLine.CurrencyCode = bankStatement.StartingBalance.CurrencyCode;
				model.StatementLine.Value = element.Description.Value;

				// A new database object is opened and disposed for each operation to look up its
				// MD5.
				using ( var databaseStatements = new NavBDWyciagiBankowePozycje() )
				{
					model.ExistingLineID = databaseStatements.DajIDPozycji( element.Md5 );
				}

				// A blank title falls back to the trimmed operation code, which may itself be
				// null.
				if ( string.IsNullOrWhiteSpace( element.Properties.Title ) )
				{
					var description = element.Properties.OperationCode?.Trim();

					if ( description != null && description.StartsWith( "NON-" ) && description.Length > 4 && Char.IsDigit( description[ 1 ] ) && Char.IsDigit( description[ 2 ] ) && Char.IsDigit( description[ 3 ] ) )
					{
						description = description.Substring( 4 );
					}

					model.StatementLine.Description = description;
				}
				else
				{
					// The title is cleaned the same way as the payer name.
					model.StatementLine.Description = element.Properties.Title.Replace( ",", "." ).Replace( '\n', ' ' ).Trim();
				}

				_bankStatementLines.Add( model );
			}

			return true;
		}

		private void PrzeanalizujDokumenty ()
		{
			// An empty list skips analysis and leaves the buttons and filter groups in whatever
			// state they had.
			if ( _bankStatementLines.Count == 0 )
			{
				panelWczytywanePozycje.Visible = false;
				return;
			}

			try
			{
				foreach ( var model in _bankStatementLines )
				{
					// Each pass starts from no document, so results depend only on the current
					// filter and not on earlier matches or manual picks.
					model.Document = null; // reset any existing document

					var matchingDocuments = _bankStatementDocumentMatcher.FindMatchingDocuments( model.StatementLine );

					// A document is assigned only when exactly one candidate matches. Zero or
					// several matches leave the row with no document.
					if ( matchingDocuments.Count == 1 )
					{
						var match = matchingDocuments.First();
						model.Document = DocumentModelHelper.GetDocument( match.Type, match.Guid );
					}

					// An already-saved line is Done even if it has a match, and import then skips
					// it. Otherwise one match gives Ok, and zero or several give Error.
					if ( model.ExistingLineID != null )
					{
						model.Status = StatementLineStatus.Done;
					}
					else if ( matchingDocuments.Count == 1 )
					{
						model.Status = StatementLineStatus.Ok;
					}
					else
					{
						model.Status = StatementLineStatus.Error;
					}
				}

				// Rebinding to the same list instance and then refreshing makes the grid show the
				// rewritten statuses and documents.
				grdWyciagBankowyDoZaladowania.DataSource = _bankStatementLines;
				grdWyciagBankowyDoZaladowania.RefreshDataSource();

				lblStatus.Text = R.ImportWyciaguBankowego_PrzeanalizujDokumenty_Status;

				// The controls unlock only after a load that produced rows; the list is known not
				// to be empty here, so this branch enables them.
				if ( _bankStatementLines.Any() )
				{
					grpFiltrowanieDaty.Enabled   = true;
					grpKasaDocelowa.Enabled      = true;
					grpSposobZaplaty.Enabled     = true;
					cmdDodaj.Enabled             = true;
					cmdUsun.Enabled              = true;
					cmdImportuj.Enabled          = true;
					cmdWybierzDokument.Enabled   = true;
				}
				else
				{
					grpFiltrowanieDaty.Enabled   = false;
					grpKasaDocelowa.Enabled      = false;
					grpSposobZaplaty.Enabled     = false;
					cmdDodaj.Enabled             = false;
					cmdUsun.Enabled              = false;
					cmdImportuj.Enabled          = false;
					cmdWybierzDokument.Enabled   = false;
				}
			}
			catch ( Exception Exc )
			{
				lblStatus.Text = R.ImportWyciaguBankowego_PrzetwazanieDanychError_Status;
				ErrorHelper.HandleException( Exc );
			}
			finally
			{
				// The loading bar is hidden on every path out of the analysis.
				panelWczytywanePozycje.Visible = false;
			}
		}

		private ImportResult ImportujWyciag ( IImportProgress importProgess )
		{
			importProgess.ProgressText = R.ImportWyciaguBankowego_ImportujWyciag_ProgressText;
			// 1-based counter for the progress text; for 10 rows, the third iteration shows 3 of
			// 10.
			var index = 1;

			try
			{
				foreach ( var model in _bankStatementLines )
				{
					if ( importProgess.BreakImportProcess )
					{
						return ImportResult.Aborted;
					}

					importProgess.ProgressText = string.Format( R.ImportWyciaguBankowego_ImportujWyciag_ImportProgress, index++, _bankStatementLines.Count );

					// Only rows that are neither Done nor Error are written, which covers Ok and
					// hand-picked Warning rows.
					if ( model.Status != StatementLineStatus.Done && model.Status != StatementLineStatus.Error )
					{
						if ( model.ExistingLineID == null )
						{
							var databaseModel = new CPozycjaWyciaguBankowego()
							{
								MD5              = model.StatementLine.MD5,
								Tytul            = model.StatementLine.Description,
								KontrahentNazwa  = model.StatementLine.Payer,
								DataKsiegowania  = model.StatementLine.Date,
								DataWaluty       = model.StatementLine.CurrencyDate,
								Waluta           = model.StatementLine.CurrencyCode,
								Kwota            = model.StatementLine.Value
							};

							// The saved record's Id is stored on the model so the link below can
							// reference it, and a second import of the same row would not save it
							// again.
							databaseModel = PozycjaWyciaguBankowego.Zapisz( databaseModel );
							model.ExistingLineID = databaseModel.Id;
						}

						// Rows without a document, or whose document Guid is empty, are saved as
						// statement lines only, with no KP document or link.
						if ( model.Document?.Guid != null && model.Document?.Guid != Guid.Empty )
						{
							var revenue = new Rozliczenie
							{
								IDPodmiotu        = CCommonSettings.PodmiotDomyslny,
								GuidLiniiNumeracji = model.Document.NumberingLineGuid,
								KasaID            = cmbKasaDocelowa.EditValue.ToInt(),
								Tytul             = model.StatementLine.Description,
								Data              = model.StatementLine.Date,
								Wplata            = model.PartialAmount,
								IDKontrahenta     = model.Document.ContractorId,
								SymbolWaluty      = model.StatementLine.CurrencyCode,
								KursWaluty        = GetCurrencyExchangeRate( model.StatementLine )
							};

							DokumentKP dokKP = null;
							// Each supported type sets its own reference field before the KP is
							// created and then updates that document's payment state. For any
							// other type, dokKP stays null.
							switch ( model.Document.Type )
							{
								case DocumentType.ProformaSale:
									revenue.DoProformy = model.Document.Id;
									dokKP              = DokumentyKasowe.UtworzKP( revenue );
									StanZaplatyHelper.UstawStanZaplaty( model.Document.Id, DocumentType.ProformaSale );
									break;
								case DocumentType.SaleInvoice:
									revenue.DoFaktury = model.Document.Id;
									dokKP             = DokumentyKasowe.UtworzKP( revenue );
									StanZaplatyHelper.UstawStanZaplaty( model.Document.Id, DocumentType.SaleInvoice );
									break;
								case DocumentType.SaleAdvanceInvoice:
									revenue.DoFakturyZaliczkowej = model.Document.Id;
									dokKP                        = DokumentyKasowe.UtworzKP( revenue );
									StanZaplatyHelper.UstawStanZaplaty( model.Document.Id, DocumentType.SaleAdvanceInvoice );
									break;
								case DocumentType.SaleEndInvoice:
									revenue.DoFakturyKoncowej = model.Document.Id;
									dokKP                     = DokumentyKasowe.UtworzKP( revenue );
									StanZaplatyHelper.UstawStanZaplaty( model.Document.Id, DocumentType.SaleEndInvoice );
									break;
								case DocumentType.CorrectionInvoice:
									revenue.DoKorekty = model.Document.Id;
									dokKP             = DokumentyKasowe.UtworzKP( revenue );
									StanZaplatyHelper.UstawStanZaplaty( model.Document.Id, DocumentType.CorrectionInvoice );
									break;
							}

							// The link is saved even when no KP was created; DokumentKPId is then
							// null.
							var linkModel = new CPozycjaWyciaguBankowegoDoDokumentu
							{
								PozycjaId     = model.ExistingLineID.Value,
								DokumentTyp   = model.Document.Type.ToString(),
								DokumentGuid  = model.Document.Guid,
								DokumentKPId  = dokKP?.Dokument?.ID
							};

							PozycjaWyciaguBankowegoDoDokumentu.Zapisz( linkModel );
						}
					}
				}

				return ImportResult.Ok;
			}
			catch ( Exception Exc )
			{
				ErrorHelper.HandleException( Exc );
				return ImportResult.Error;
			}
		}

		private decimal GetCurrencyExchangeRate ( BankStatementLineModel model )
		{
			// The rate is 1 when the line has no currency date or when no rate is found for that
			// code and date.
			return model.CurrencyDate.HasValue ?
					   BaseClasses.Helpers.CurrencyRateHelper.DajKurs( model.CurrencyCode, model.CurrencyDate.Value )?.Kurs ?? 1 :
					   1;
		}

		#endregion

		private void FiltrujDokumenty ()
		{
			var dateFrom           = chkFiltrowanieDokumentowPoDacie.Checked ? DataGettingHelper.ToNullableDateTime( tiOd.EditValue ) : null;
			var dateTo             = chkFiltrowanieDokumentowPoDacie.Checked ? DataGettingHelper.ToNullableDateTime( tiDo.EditValue ) : null;
			// The only combo item, "Przelew", has the value true, so the method filter is on only
			// when the checkbox is ticked and that item is selected.
			var filterByPaymentMethod = chkSzukajTlkoWSposoZaplatyPrzelew.Checked && cboSposobZaplaty.EditValue.ToBool();

			_bankStatementDocumentMatcher.SetDocumentFilter( dateFrom, dateTo, filterByPaymentMethod );
		}

		#region Control initializers

		private void UstawTydzienObecny ()
		{
			var date  = DateTime.Today;
			// Days back to Monday: Sunday counts as 6 and any other day as its distance from
			// Monday; Wednesday gives 2, so the range runs from that Monday to the Sunday six days
			// later.
			var delta = date.DayOfWeek != DayOfWeek.Sunday ? date.DayOfWeek - DayOfWeek.Monday : 6;

			tiOd.DateTime = date.AddDays( -delta );
			tiDo.DateTime = tiOd.DateTime.Date.AddDays( 6 );
		}

		private void UstawMiesiacPoprzedni ()
		{
			// From day 1 of the previous month to the day before day 1 of this month, which is the
			// previous month's last day whatever its length.
			tiOd.DateTime = new DateTime( DateTime.Today.Year, DateTime.Today.Month, 1 ).AddMonths( -1 );
			tiDo.DateTime = new DateTime( DateTime.Today.Year, DateTime.Today.Month, 1 ).AddDays( -1 );
		}

		private void UstawMiesiacObecny ()
		{
			tiOd.DateTime = new DateTime( DateTime.Today.Year, DateTime.Today.Month, 1 );
			// Day 1 of the next month minus one day gives the last day of this month, whether it
			// has 28, 29, 30 or 31 days.
			tiDo.DateTime = new DateTime( DateTime.Today.Year, DateTime.Today.Month, 1 ).AddMonths( 1 ).AddDays( -1 );
		}

		private void UstawRokObecny ()
		{
			tiOd.DateTime = new DateTime( DateTime.Today.Year, 1, 1 );
			tiDo.DateTime = new DateTime( DateTime.Today.Year, 12, 31 );
		}

		#endregion

		#region Private: Other event handlers

		private void BaseView_FocusedRowChanged ( object sender, FocusedRowChangedEventArgs e )
		{
			ShowDocumentList();
		}

		private void BaseView_CustomUnboundColumnData ( object sender, CustomColumnDataEventArgs e )
		{
			if ( e.Column == colLp && e.IsGetData )
			{
				// Lp is the row's position in the bound list plus one, so the first row shows 1
				// and numbers shift when split rows are inserted.
				e.Value = e.ListSourceRowIndex + 1;
			}
		}

		private void GridView_CustomRowCellEdit ( object sender, CustomRowCellEditEventArgs e )
		{
			if ( e.Column == colStatus )
			{
				// Status 4 is the repStatus item "Duplikat", which gets the button editor for
				// opening the duplicate details. Every other value gets null, so the column's own
				// editor applies.
				if ( e.CellValue is int value && value == 4 )
				{
					e.RepositoryItem = cmdEditDuplicate;
				}
				else
				{
					e.RepositoryItem = null;
				}
			}
		}

		#endregion

		#region Control initializing methods

		private void InicjujKontroleKasa ()
		{
			cmbKasaDocelowa.Properties.Items.Clear();

			foreach ( var kasa in DatabaseCache.Cache.Kasy )
			{
				cmbKasaDocelowa.Properties.Items.Add( new DevExpress.XtraEditors.Controls.ImageComboBoxItem( kasa.Nazwa, kasa.Id, -1 ) );
			}

			// The default register from the common settings is preselected; if it matches no Id
			// among the items, no name is shown.
			cmbKasaDocelowa.EditValue = CCommonSettings.DomyslnaKasa;
		}

		#endregion

		private void ShowDocumentList ()
		{
			// The caption and list are cleared first, so a row with no document, or a document
			// type not listed below, leaves the lower grid empty.
			bandZnalezioneDokumenty.Caption = string.Empty;

			var dl = new List<KPModel>();
			// The grid is bound to the list before it is filled; the RefreshDataSource at the end
			// makes the added rows appear.
			grdZnalezioneDokumenty.DataSource = dl;

			var model = gvWyciagBankowyDozaladowania.GetFocusedRow() as BankStatementLineToImportModel;

			if ( model != null && model.Document?.Guid != null && model.Document?.Guid != Guid.Empty )
			{
				using var databaseDocuments = new NavBDDokumentyKP();

				string typDokumentu = null;

				if ( model.Document.Type == DocumentType.SaleInvoice )
				{
					typDokumentu = TypDokumentuSprzedazy.FakturaVat.ToString();
					bandZnalezioneDokumenty.Caption = R.ImportWyciaguBankowego_DokumentyFaktura + model.Document.Number;
				}

				else if ( model.Document.Type == DocumentType.SaleAdvanceInvoice )
				{
					typDokumentu = TypDokumentuSprzedazy.FakturaZaliczkowa.ToString();
					bandZnalezioneDokumenty.Caption = R.ImportWyciaguBankowego_DokumentyZaliczka + model.Document.Number;
				}

				else if ( model.Document.Type == DocumentType.SaleEndInvoice )
				{
					typDokumentu = TypDokumentuSprzedazy.FakturaKoncowa.ToString();
					bandZnalezioneDokumenty.Caption = R.ImportWyciaguBankowego_DokumentyDoplata + model.Document.Number;
				}

				else if ( model.Document.Type == DocumentType.CorrectionInvoice )
				{
					typDokumentu = TypDokumentuSprzedazy.KorektaFaktury.ToString();
					bandZnalezioneDokumenty.Caption = R.ImportWyciaguBankowego_DokumentyKorekta + model.Document.Number;
				}

				else if ( model.Document.Type == DocumentType.ProformaSale )
				{
					typDokumentu = TypDokumentuSprzedazy.FakturaProforma.ToString();
					bandZnalezioneDokumenty.Caption = R.ImportWyciaguBankowego_DokumentyProforma + model.Document.Number;
				}

				if ( typDokumentu != null )
				{
					// Finds KP documents already linked to this document, using the sales-document
					// type name chosen above and the document's Id.
					var dt = databaseDocuments.DajPowiazaneKP( typDokumentu, model.Document.Id );

					foreach ( DataRow row in dt.Tables[ 0 ].Rows.Cast<DataRow>().ToList() )
					{
						dl.Add( new KPModel
						{
							Id       = row[ "Id" ].ToInt(),
							Number   = DataGettingHelper.ToString( row[ "Numer" ] ),
							Date     = DataGettingHelper.ToDateTime( row[ "Data" ] ),
							CashRegister = DataGettingHelper.ToString( row[ "KategoriaKasy" ] ),
							Value    = DataGettingHelper.ToDecimalRounded( row[ "Wartosc" ], 2 )
						} );
					}
				}
			}

			grdZnalezioneDokumenty.RefreshDataSource();
			// The column widths are fitted to the loaded rows of gvZnalezioneDokumenty.
			gvZnalezioneDokumenty.BestFitColumns();
		}
	}
}
