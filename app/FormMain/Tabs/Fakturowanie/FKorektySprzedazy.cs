/*
 * Shows sales invoice corrections in a tab laid out as an action panel on the left, a grid in the
 * middle and a filter panel on the right. The constructor builds the controls, binds the grid to a
 * corrections navigator, wires the grid's row requests and registers a barcode handler.
 * LoadSettings restores filters from the virtual registry with loadingSettings raised, so
 * restoring the contractor and company does not reload the list. Each link or grid request runs a
 * private Row* method. That method checks a user right and the current row, opens a dialog or
 * helper, and usually ends in UpdateContents. UpdateContents rebuilds the query filter from
 * FiltrFaktur, and SaveSettings writes back the same registry keys LoadSettings reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using global::FormMain.Dialogi;


namespace FormMain.Tabs.Fakturowanie
{
	/// <summary>
	/// Klasa odpowiedzialna za pokazanie listy korekt faktur sprzedaży.
	/// </summary>
	public class FKorektySprzedazy : BaseNestedableForm, CommonClasses.Interfaces.IAfterSettingsChangeRefreshable, CommonClasses.Interfaces.INestedableForm, CommonClasses.Interfaces.INewDocument
	{
		#region Słowniki i zmienne
		
		/// <summary>
		/// Stan słownika
		/// </summary>
		private readonly DatabaseLibraries.NavBDKorektyFakturSprzedazy navKorekty = null;

		/// <summary>
		/// Okresla czy wczytywane są ustawienia
		/// </summary>
		private bool loadingSettings = false;

		/// <summary>
		/// Aktualne id kontrahenta
		/// </summary>
		private	int contractorId = 0;
			
		/// <summary>
		/// Aktualne id podmiotu
		/// </summary>
		private int companyId = 0;

		/// <summary>
		/// Okresla czy ostatnia czynność dokonała zmiany w danych
		/// </summary>
		private	bool dataChanged = false;

		#endregion

		#region Kontrolki

		/// <summary>
		/// Owns designer components, including imageCollection, which InitializeComponent creates
		/// with this container; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private CommonControls.FinePanel pnlAkcje;
		private CommonControls.TortazoLinkLabelIcon lnkRozlicz;
		private CommonControls.TortazoLinkLabelIcon lnkEdytuj;
		private CommonControls.TortazoLinkLabelIcon lnkDrukuj;
		/// <summary>
		/// The grid's NavigableSource is navKorekty. Its CurrentRow, CurrentRowId, CurrentRowIndex
		/// and selection feed every row action below; CurrentRowIndex below 0 means no row is
		/// selected.
		/// </summary>
		private CommonControls.TortazoNavigableDataGridControl gridKorekty;
		private CommonControls.TortazoLinkLabelIcon lnkUsun;
		private DevExpress.Utils.ImageCollection imageCollection;
		private CommonControls.TortazoLinkLabelIcon lnkNowa;
		private CommonControls.TortazoLinkLabelIcon lnkNowaZBiezacej;
		private CommonControls.TortazoLinkLabelIcon lnkZapiszDoPdf;
		private CommonControls.TortazoLinkLabelIcon lnkWyslijMailKontrahent;
		private CommonControls.TortazoLinkLabelIcon lnkWyslijPrzypomnienie;
		private CommonControls.TortazoLinkLabelIcon lnkWyslijMail;
		private CommonControls.FinePanel pnlFiltry;
		/// <summary>
		/// Holds the two settlement checkboxes; FiltrFaktur maps their four check combinations onto
		/// the settlement filter.
		/// </summary>
		private CommonControls.BorderedFilter filterStatus;
		private System.Windows.Forms.CheckBox chkDoRozliczenia;
		private System.Windows.Forms.CheckBox chkRozliczone;
		private CommonControls.DateBorderedFilter filterData;
		private CommonControls.BorderedFilter filterFirma;
		private DevExpress.XtraEditors.ButtonEdit txtFirma;
		private CommonControls.BorderedFilter filterKontrahent;
		private DevExpress.XtraEditors.ButtonEdit txtKupujacy;
		private CommonControls.TortazoLinkLabelIcon lnkPef;
		private CommonControls.TortazoLinkLabelIcon lnkEksportEdi;
		private CommonControls.TortazoLinkLabelIcon lnkKsef;

		#endregion
		
		#region Construktors

		/// <summary>
		/// Konstruktor
		/// </summary>
		public FKorektySprzedazy()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			this.Guid = new Guid("{0AD2B4CD-3450-4556-A85E-C2AB891F267A}");
			// Created after InitializeComponent, so the grid exists for SetUpColumns and for the
			// wiring below, which makes this navigator the grid's data source.
			navKorekty = new DatabaseLibraries.NavBDKorektyFakturSprzedazy(string.Empty);
			// liczba portionowanych wierszy, ustawienia kolumn
			this.SetUpColumns();
			// ustawienia
			this.gridKorekty.Name				= "FKorektySprzedazy";
			// The grid's own new, edit, print and delete requests go to the same private methods
			// as the action links, so the per-method access checks apply to both routes.
			this.gridKorekty.RowNew			   += new EventHandler<EventArgs>(this.NewRow);
			this.gridKorekty.RowEdit			+= new EventHandler<BaseClasses.RowEditEventArgs>(this.EditRow);
			this.gridKorekty.RowPrint		   += new EventHandler<BaseClasses.RowEditEventArgs>(this.RowPrintInternal);
			this.gridKorekty.RowDelete			+= new EventHandler<BaseClasses.RowEditEventArgs>(this.DeleteRow);
			this.gridKorekty.NavigableSource	= this.navKorekty;
			// UpdateContents reads IsPortioningEnabled to choose between RefreshData and reloading
			// from the first portion; LoadSettings disables portioning again after grid settings
			// load.
			this.gridKorekty.DisablePortioning();//musimy wyswietlic wszystko dla ustawie - narazie
			this.gridKorekty.GridView.OptionsBehavior.AllowIncrementalSearch = true;

			// uprawnienia do poleceń
			this.SetAccessRights();
			
			// rejestracja kodów kreskowych
			CommonClasses.MainFormHolder.BarCodeInterface.RegisterForCode(
				CommonClasses.Enums.BarCodeType.InternalCode,
				"FKorektySprzedazy",
				"FKorektySprzedazy.EditRow",
				(msg) => {
					// The scanned message is converted to a correction id; Convert.ToInt32 throws
					// if it is not numeric. The editor opens only for an existing correction, and
					// the list is not reloaded afterwards.
					int editId = System.Convert.ToInt32(msg);
					if (FormEditCommon.Helpers.KorektySprzedazy.CzyIstnieje(editId))
						FormEditCommon.Helpers.KorektySprzedazy.Edytuj(editId);
				},
				"Edycja korekty sprzedaży"
			);

			// The EDI link is hidden whatever right SetAccessRights grants, and this link is the
			// only caller of RowExportToEDI shown here.
			this.lnkEksportEdi.Visible = false;
		}

		#endregion

		#region Przypisane zdarzenia
		
		/// <summary>
		/// po zmianie widoczności panela informacyjnego
		/// </summary>
		private void FilterPanelStateChanged(object sender, CommonControls.FilterStateChangedEventArgs e)
		{
			// Switching any filter panel on or off restacks the panels and, unless settings are
			// loading, reloads the list with the new filter.
			this.FilterLayout();
		}

		/// <summary>
		/// Edycja korekty
		/// </summary>
		private void lblEdytuj_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.RowEditInternal();
		}

		/// <summary>
		/// Wyświetla nowy dokument z bieżącego
		/// </summary>
		private void lblNewDocumentFromCurrent_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.NewFromCurrent();
		}

		/// <summary>
		/// Wyświetla nowy dokument
		/// </summary>
		private void lblNewDocument_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.NewDokument();
		}
		
		/// <summary>
		/// Drukuje korektę
		/// </summary>
		private void lblShowFaktura_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.RowPrint();
		}

		/// <summary>
		/// Opens a prepared mail to the row's contractor; see RowSendContractorEmail.
		/// </summary>
		private void lblWyslijMailKontrahent_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.RowSendContractorEmail();
		}

		/// <summary>
		/// Acts on every selected row, not only the current one.
		/// </summary>
		private void lblWyslijPrzypomnienie_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.RowBulkSendReminders();
		}

		/// <summary>
		/// Settles the current correction with a cash document.
		/// </summary>
		private void lblRozlicz_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.RowReceipt();
		}

		/// <summary>
		/// Usuwanie rekordu
		/// </summary>
		private void lnkUsun_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.DeleteRow();
		}

		private void lblWyslijMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.RowSendEmail();
		}

		private void lblZapiszDoPdf_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.RowSavePdf();
		}

		private void lblWyslijPlikEdi_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Reachable only if lnkEksportEdi is made visible again.
			this.RowExportToEDI();
		}

		private void lnkKsefSend_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Prepares a KSeF document after the checks in RowSendKsef.
			this.RowSendKsef();
		}

		private void PefCreate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Prepares a PEF document; see RowCreatePef.
			this.RowCreatePef();
		}

		/// <summary>
		/// Zdarzenie dla zmiany filtru kontrahenta.
		/// </summary>
		private void btnKontrahent_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Opening the dialog is the only way contractorId changes outside LoadSettings.
			this.ChooseContractor();
		}
		/// <summary>
		/// Typing a letter, digit, space, backspace or delete opens the contractor dialog, which is
		/// seeded with the box text as a search term. Other keys, such as arrows or Tab, do
		/// nothing.
		/// </summary>
		private void btnKontrahent_KeyUp(object sender, KeyEventArgs e)
		{
			if( (char.IsLetterOrDigit((char) e.KeyValue))
			  || (e.KeyCode == Keys.Space)
			  || (e.KeyCode == Keys.Back)
			  || (e.KeyCode == Keys.Delete)
			  )
				ChooseContractor();
		}

		/// <summary>
		/// Zdarzenie dla zmiany filtru firmy wystawiającej.
		/// </summary>
		private void btnWystawiajaca_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Opening the dialog is the only way companyId changes outside LoadSettings.
			this.ChooseCompany();
		}
		/// <summary>
		/// Same key rule as the contractor box, but ChooseCompany does not pass the typed text to
		/// its dialog.
		/// </summary>
		private void btnWystawiajaca_KeyUp(object sender, KeyEventArgs e)
		{
			if( (char.IsLetterOrDigit((char) e.KeyValue))
			  || (e.KeyCode == Keys.Space)
			  || (e.KeyCode == Keys.Back)
			  || (e.KeyCode == Keys.Delete)
			  )
				ChooseCompany();
		}

	    /// <summary>
	    /// Stores the chosen contractor id read by FiltrFaktur and shows its name. The reload is
	    /// skipped while loadingSettings is set, because LoadSettings calls this handler itself.
	    /// </summary>
	    private void ContractorChosenHandler(object sender, DialogsCommon.WyborKontrahentaEventArgs e)
	    {
	        this.contractorId = e.Kontrahent.Id;
	        this.txtKupujacy.Text = e.Kontrahent.NazwaFirmy;

	        if (!this.loadingSettings)
                UpdateContents();
	    }

	    /// <summary>
	    /// Stores the chosen company id read by FiltrFaktur and shows its name; like the contractor
	    /// handler, it skips the reload during LoadSettings.
	    /// </summary>
	    private void CompanyChosenHandler(object sender, DialogsCommon.WyborFirmyEventArgs e)
	    {
	        this.companyId = e.Podmiot.ID;
	        this.txtFirma.Text = e.Podmiot.NazwaFirmy;

	        if (!this.loadingSettings)
                UpdateContents();
	    }

		#endregion
		
		#region Private methods Actions for Grid

		/// <summary>
		/// Usuwanie rekordu
		/// </summary>
		private void DeleteRow()
		{
			// Returns silently without the delete right or without a selected row.
			if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.gridDelete"))
				return;

			if (this.gridKorekty.CurrentRowIndex < 0)
				return;

			// A Zakonczono value of null or false lets deletion go on; only true blocks it with a
			// message.
			var Zakonczono = BaseClasses.Helpers.DataGettingHelper.ToNullableBool(this.gridKorekty.CurrentRow["Zakonczono"]);
			if (Zakonczono == true)
			{
			    BaseClasses.Helpers.DH.ShowInfo(@"Nie można usunąć korekty zakończonej!");
				return;
			}

			// The dialog's UsunDokumentyKasowe and UsunDokumentyMagazynowe answers are passed on,
			// so the user decides whether related cash and warehouse documents are removed as
			// well.
			FUsuwanieDokumentu dlg = new FUsuwanieDokumentu("Czy na pewno usunąć korektę?", true, false);
			try
			{
				if (dlg.ShowDialog() == DialogResult.Yes)
				{ 
                    // usuwamy wszystkie dokumenty
                    FormEditCommon.Helpers.KorektySprzedazy.UsunKorekte(DatabaseLibraries.DatabaseObjectProvider.Korekty.CKorektaSprzedazy.UtworzDokument(this.gridKorekty.CurrentRow), dlg.UsunDokumentyKasowe, dlg.UsunDokumentyMagazynowe);
				}
				// Reloads whether the user confirmed or cancelled.
				this.UpdateContents();
			}
			finally
			{
				// Disposed in finally because the dialog is not in a using block.
				dlg.Dispose();
			}
		}
        
		/// <summary>
		/// Edycja bieżącej korekty
		/// </summary>
		private void RowEditInternal()
		{
            // Returns silently without the edit right or without a selected row.
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.gridEdit"))
			{
				return;
			}
			if (this.gridKorekty.CurrentRowIndex < 0)
				return;
            
            // Only an OK result sets dataChanged and reloads; UpdateContents clears dataChanged
            // only when it takes the RefreshData branch.
            if (FormEditCommon.Helpers.KorektySprzedazy.Edytuj(this.gridKorekty.CurrentRowId) == DialogResult.OK)
            {
				this.dataChanged = true;
				this.UpdateContents();
			}
		}


		/// <summary>
		/// Tworzy nową korektę
		/// </summary>
		private void NewDokument()
		{
            // The access check comes first, so a user without the right sees no trial message at
            // all.
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.gridNew"))
                return;
            if (BaseClasses.CCommonSettings.TestPeriodExpired)
            {
                BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo();
                return;
            }
            // DocumentNew prepares an empty correction before the modal editor opens; the using
            // block disposes the editor when it closes, and the list reloads only on OK.
            using (FormEditCore.FKorektaSprzedazy frm = new FormEditCore.FKorektaSprzedazy())
            {
                frm.DocumentNew();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.UpdateContents();
                }
            }
		}


		/// <summary>
		/// Tworzy nową korektę na podstawie bieżącej
		/// </summary>
		private void NewFromCurrent()
		{
            // The checks run in order: the right, a selected row, then the trial period, each
            // returning before any dialog.
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.gridNew"))
                return;

            if (this.gridKorekty.CurrentRowIndex < 0)
                return;

            if (BaseClasses.CCommonSettings.TestPeriodExpired)
            {
                BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo();
                return;
            }
            // A non-null IDFakturyDoKorekty triggers a lookup of the last advance invoice for the
            // row's GuidFakturyDoKorekty. If none is found or its ID differs, creation is refused.
            // Example: row id 12 with last advance id 15 is refused, and row id 15 proceeds.
            int? idFZ = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(this.gridKorekty.CurrentRow["IDFakturyDoKorekty"]);
            if (idFZ != null)
            {
                DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CFakturaZaliczkowa fakturaZaliczkowa = DatabaseLibraries.DatabaseObjectProvider.Helpers.FakturyZaliczkoweHelper.DajOstatniaZaliczke(BaseClasses.Helpers.DataGettingHelper.ToGuid(this.gridKorekty.CurrentRow["GuidFakturyDoKorekty"], null));
                if (fakturaZaliczkowa == null || fakturaZaliczkowa.ID != idFZ)
                {
                    BaseClasses.Helpers.DH.ShowInfo("Można korygować tylko ostatnią fakturę zaliczkową, albo końcową!");
                    return;
                }
            }

            string fNrDocKorekty = BaseClasses.Helpers.DataGettingHelper.ToString(this.gridKorekty.CurrentRow["NrDocKorekty"]);
            // The number is appended to the question text; any answer but Yes stops here.
            if (BaseClasses.Helpers.DH.ShowYesNoQuestion
            (
                "Czy aby napewno chcesz utworzyć nową korektę" + fNrDocKorekty + @" na podstawie bieżącej ?"
            ) != DialogResult.Yes)
                return;

            using (FormEditCore.FKorektaSprzedazy frm = new FormEditCore.FKorektaSprzedazy())
            {
                // The new correction is built from the selected correction's id, and the list
                // reloads only on OK.
                frm.NowaKorektaDoKorekty(this.gridKorekty.CurrentRowId);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.UpdateContents();
                }
            }
		}

		/// <summary>
		/// Returns silently without the report right or a selected row, and reloads only when
		/// DrukujKorekte returns true.
		/// </summary>
		private void RowPrint()
		{
			if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.showReport"))
				return;

			if (this.gridKorekty.CurrentRowIndex < 0)
				return;

			if (FormEditCommon.Helpers.KorektySprzedazy.DrukujKorekte(this.gridKorekty.CurrentRowId))
			{
				this.dataChanged = true;
				this.UpdateContents();
			}
		}

		/// <summary>
		/// Rozliczenie korekty dokumentem kasowym KP/KW
		/// </summary>
		private void RowReceipt()
		{
			// Returns silently without the receipt right or without a selected row.
			if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.receipt"))
				return;

			if (this.gridKorekty.CurrentRowIndex < 0)
				return;

			var refkorekty = new List<FormEditCommon.Model.Rozliczenie>();

			int korektaId = this.gridKorekty.CurrentRowId;
			var korekta = DatabaseLibraries.DatabaseObjectProvider.Korekty.KorektaSprzedazy.WczytajKorekte(korektaId);
			// The sign of the gross value chooses the cash document: zero or positive gives KP,
			// and negative gives KW. Both gross and paid amounts are made absolute, so the dialog
			// works with positive numbers.
			var znak = korekta.Dokument.WartoscBrutto < 0 ? -1 : 1;
			var wartoscBrutto       = Math.Abs(korekta.Dokument.WartoscBrutto);
			// Example: gross -300 and paid sum -100 give 300 and 100, leaving 200 to pay, with
			// znak -1 choosing KW.
			var wartoscZaplaconaOld = Math.Abs(this.navKorekty.WyliczZaplaconaSume(korektaId));
			var wartoscDoZaplaty    = wartoscBrutto - wartoscZaplaconaOld;
			// When the paid amount equals or exceeds the gross, nothing is added and the 'fully
			// settled' message is shown instead of the dialog.
			if (wartoscDoZaplaty > 0)
			{
                // Wplata starts at 0 for the user to fill in the dialog. KasaID passes
                // DomyslnaKasa to ToInt as the fallback for the correction's own IDKasy, and Tytul
                // is 'od: ' plus the document number.
                var RRozliczenie = new FormEditCommon.Model.Rozliczenie
				{
					DoKorekty			= korektaId,
					IDPodmiotu			= korekta.Dokument.IDPodmiotu,
					GuidLiniiNumeracji	= korekta.Dokument.GuidLiniiNumeracji,
					IDKontrahenta		= korekta.Dokument.IDKontrahenta,
					SymbolWaluty		= korekta.Dokument.WalutaSymbolKorekta,
					KursWaluty			= korekta.Dokument.WalutaKursKorekta,
					WartoscBrutto		= wartoscBrutto,
					WartoscZaplacona	= wartoscZaplaconaOld,
					WartoscDoZaplaty	= wartoscDoZaplaty,
					Wplata				= 0,
					KasaID				= BaseClasses.Helpers.DataGettingHelper.ToInt(korekta.Dokument.IDKasy, BaseClasses.CCommonSettings.DomyslnaKasa),
					Tytul				= $"od: {korekta.Dokument.NrDokumentu}"
				};
				refkorekty.Add(RRozliczenie);
			}

			if (refkorekty.Count > 0)
			{
				// The list holds at most one entry, because only the current correction is added.
				FRozliczenieZbiorowe dlg = new FRozliczenieZbiorowe(refkorekty);
				try
				{
					if (dlg.ShowDialog() == DialogResult.OK)
					{
						foreach (FormEditCommon.Model.Rozliczenie rozliczenie in dlg.Model)
						{
							// Entries left at zero or a negative payment produce no cash document.
							if (rozliczenie.Wplata <= 0)
								continue;
							
							// znak was fixed before the dialog, so every entry of this correction
							// gets the same document type.
							if (znak == 1)
							{
								var kp = FormEditCommon.Helpers.DokumentyKasowe.UtworzKP(rozliczenie);
								if (dlg.DrukujKPKW)
									FormEditCommon.Helpers.DokumentyKasowe.DrukujKP(kp.Dokument.ID);
							}
							else
							{
								var kw = FormEditCommon.Helpers.DokumentyKasowe.UtworzKW(rozliczenie);
								if (dlg.DrukujKPKW)
									FormEditCommon.Helpers.DokumentyKasowe.DrukujKW(kw.Dokument.ID);
							}
							// Payment state is recomputed using the correction object loaded
							// before the dialog, once per created cash document.
							DatabaseLibraries.DatabaseObjectProvider.Korekty.KorektaSprzedazy.UstawStanZaplaty(korekta);
						}
					}
				}
				finally
				{
					dlg.Dispose();
				}
			}
			else
			{
			    BaseClasses.Helpers.DH.ShowInfo("Korekta jest już w pełni rozliczona!");
			}
			// Reloads in every outcome, including cancel and 'fully settled'.
			this._UpdateWhenRozliczeniePozStat();
		}

		private void RowSendEmail()
		{
            // Returns silently without the send right or without a selected row.
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.Send"))
				return;

			if (this.gridKorekty.CurrentRowIndex < 0)
				return;

			DataRow data = this.gridKorekty.CurrentRow;
			// For a row already marked Wyslano, only a No answer stops; any other result continues
			// to sending.
			if (BaseClasses.Helpers.DataGettingHelper.ToBool(data["Wyslano"])
				&& BaseClasses.Helpers.DH.ShowYesNoQuestion("Korekta została już wysłana. Czy chcesz wysłać ją ponownie?") == DialogResult.No)
				return;
			// The recipient choice comes from a confirmation dialog fed with the row, and
			// WyslijMailem receives it with the row id.
			var odbiorca = DialogsCommon.FPotwierdzenieWysylki.PobierzSposobWysylki(data);
			FormEditCommon.Helpers.KorektySprzedazy.WyslijMailem(this.gridKorekty.CurrentRowId, odbiorca);
			// Reloads after sending so the list can show the new Wyslano state.
			this._UpdateWhenRozliczeniePozStat();
		}

		private void RowSendContractorEmail()
		{
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.Send"))
                return;

            if (this.gridKorekty.CurrentRowIndex < 0)
                return;
            // The static KontekstPodmiotu is set to the row's Sklep_serwer_Id before
            // CheckMailConfiguration runs, and it stays set afterwards.
            int Sklep_serwer_Id = BaseClasses.Helpers.DataGettingHelper.ToInt(this.gridKorekty.CurrentRow["Sklep_serwer_Id"]);
            CommonClasses.Mail.MailSender.KontekstPodmiotu = Sklep_serwer_Id;
            if (CommonClasses.Mail.MailHelper.CheckMailConfiguration(true) == false)
                return;
			DataRow data = this.gridKorekty.CurrentRow;

            if (data != null)
            {
                // Only rows with Zaplacono of zero or less get a mail; for paid rows the method
                // ends with no message.
                var platnosc = BaseClasses.Helpers.DataGettingHelper.ToDouble(data["Zaplacono"]);
                if (platnosc <= 0)
                {
                    var kontrahent = DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.Kontrahent(BaseClasses.Helpers.DataGettingHelper.ToInt(data["IDKontrahenta"]), false);
                    // This warning does not stop the method, and the mail form still opens.
                    if ((!BaseClasses.Helpers.GlobalHelper.IsEmailValid(kontrahent.Email1)) && (!BaseClasses.Helpers.GlobalHelper.IsEmailValid(kontrahent.Email2)))
                    {
                        BaseClasses.Helpers.DH.ShowInfo(BaseClasses.CCommonSettings.Messages.InvalidEmail);
                    }
                    var NrKorekty = BaseClasses.Helpers.DataGettingHelper.ToString(this.gridKorekty.CurrentRow["NrDocKorekty"]);

                    // Loads the template whose guid is stored under setting
                    // FMailing:DefaultBusinessMailPattern; Guid.Parse throws if that setting is
                    // not a valid guid.
                    var szText1 = DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili.SzablonMaila.WczytajSzablon(System.Guid.Parse(DatabaseLibraries.UstawieniaHelper.GetString("FMailing:DefaultBusinessMailPattern")));

                    var maillTemplate = szText1.Dokument;
                    // Each #numer_korekty# in the subject and the body becomes the row's
                    // NrDocKorekty. Example: subject 'Korekta #numer_korekty#' with number 12
                    // becomes 'Korekta 12'.
                    string sTemat = maillTemplate.Temat.Replace("#numer_korekty#", NrKorekty);
                    string sText = maillTemplate.Tresc.Replace("#numer_korekty#", NrKorekty);


                    var mail = new DatabaseLibraries.DatabaseObjectProvider.Maile.CMail
                    {
                        Do = CommonClasses.Mail.MailHelper.GetClientAddress(kontrahent),
                        Temat = sTemat,
                        Tresc = sText,
                        FormatHTML = true
                    };

                    Mail.FMailEdit frm = new Mail.FMailEdit();
                    try
                    {
                        // The description links the mail to the template guid and the correction
                        // number; the list reloads only when the form returns OK.
                        frm.Nowy(mail, new BaseClasses.Models.Mail.MailContentDescription(maillTemplate.Guid, NrKorekty));
                        if (frm.ShowDialog() == DialogResult.OK)
                            this._UpdateWhenRozliczeniePozStat();
                    }
                    finally
                    {
                        frm.Dispose();
                    }
                }
            }

		}

		/// <summary>
		/// Works on SelectedDataRows rather than the current row, so there is no CurrentRowIndex
		/// check; an empty selection does nothing.
		/// </summary>
		private void RowBulkSendReminders()
		{
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.Send"))
				return;

            DataRow[] selected = this.gridKorekty.SelectedDataRows;

            if (selected.Length == 0)
                return;

			// One recipient choice is taken for the whole selection and applied to every reminder.
			var odbiorca = DialogsCommon.FPotwierdzenieWysylki.PobierzSposobWysylki(selected);
			FormEditCommon.Helpers.KorektySprzedazy.WyslijPrzypomnienieZaplaty(selected, odbiorca);
			this._UpdateWhenRozliczeniePozStat();
		}


		/// <summary>
		/// Returns silently without the ExportoToEDI right or without a selected row.
		/// </summary>
		private void RowExportToEDI()
		{
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.ExportoToEDI"))
                return;

            if (this.gridKorekty.CurrentRowIndex < 0)
                return;

            // wczytanie danych
            DatabaseLibraries.DatabaseObjectProvider.Korekty.KorektaSprzedazy korekta = DatabaseLibraries.DatabaseObjectProvider.Korekty.KorektaSprzedazy.WczytajKorekte(this.gridKorekty.CurrentRowId);

            // zapis
            using (FEksportDoEDI frm = new FEksportDoEDI())
            {
                // Loads the correction and calls Eksportuj without ShowDialog; the using block
                // disposes the form afterwards.
                frm.WczytajKorekteSprzedazy(korekta);
                frm.Eksportuj();
            }
		}

		/// <summary>
		/// Zapisuje zaznaczone korekty do plików PDF
		/// </summary>
		private void RowSavePdf()
		{
			// Guarded by the same ExportoToEDI right key that SetAccessRights uses for
			// lnkZapiszDoPdf.
			if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.ExportoToEDI"))
				return;

			if (this.gridKorekty.CurrentRowIndex < 0)
				return;

			// With several rows selected, each selected id is saved in turn; otherwise only the
			// current row is. The selected-row check above runs in both cases.
			if (this.gridKorekty.AreMultipleRowsSelected)
			{
				foreach (int id in this.gridKorekty.SelectedRowsId)
					FormEditCommon.Helpers.KorektySprzedazy.ZapiszDoPDF(id);
				return;
			}
			FormEditCommon.Helpers.KorektySprzedazy.ZapiszDoPDF(this.gridKorekty.CurrentRowId);
		}

        /// <summary>
        /// Tworzy dokument KSeF dla bieżącej korekty
        /// </summary>
		private void RowSendKsef()
        {
            // This method has no right check of its own; lnkKsef is enabled by the KSeF right in
            // SetAccessRights.
            if (this.gridKorekty.CurrentRowIndex < 0)
                return;

            var korekta = DatabaseLibraries.DatabaseObjectProvider.Korekty.KorektaSprzedazy.WczytajKorekte(this.gridKorekty.CurrentRowId);

            // While KSeF synchronization is on, the contractor record must have ZgodaNaWysylkeKSeF
            // set.
            if (CommonClasses.KSeF.SynchronizationEnabled && !DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.Kontrahent(korekta.Dokument.IDKontrahenta, false).ZgodaNaWysylkeKSeF)
            {
                BaseClasses.Helpers.DH.ShowInfo(@"Nie wypełniono odpowiedniego pola w karcie kontrahenta.
Prosimy je wypełnić, aby wysłać dokument do KSeF.");
                return;
            }

            // Three checks run in order, each ending with a message. The first fails if a KSeF
            // document already exists for this correction's guid. The second fails if the
            // correction already has a KSeF display number. The third fails if the corrected
            // invoice has a KSeF document without a KSeF number yet.
            using (DatabaseLibraries.NavBDKSeFDokumentySprzedazy ksef = new DatabaseLibraries.NavBDKSeFDokumentySprzedazy())
            {
                if (ksef.IstniejeDokumentKSeFDoDokumentu(korekta.Dokument.Guid))
                {
                    BaseClasses.Helpers.DH.ShowInfo("Istnieje już dokument związany z poprzednim dokumentem KSeF.");
                    return;
                }
                if (BaseClasses.Helpers.StringHelper.IsNonEmptyString(BaseClasses.Helpers.DokumentSprzedazyDoKSeFHelper.KSeFDisplayNumber(korekta.Dokument)))
                {
                    BaseClasses.Helpers.DH.ShowInfo("Istnieje już wysłany dokument KSeF - nie można wystawić nowego dokumentu!");
                    return;
                }
                // Corrections without IDFakturyDoKorekty skip the check on the corrected invoice.
                if(korekta.Dokument.IDFakturyDoKorekty.HasValue)
                {
                    Guid guidDoKorektyKSef = DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.Faktura.WczytajFakture(korekta.Dokument.IDFakturyDoKorekty.Value).Dokument.Guid;
                    if (ksef.IstniejeDokumentKSeFDoDokumentu(guidDoKorektyKSef))
                    {
                        if (string.IsNullOrEmpty(ksef.DajNrKSeF(guidDoKorektyKSef)))
                        {
                            BaseClasses.Helpers.DH.ShowInfo("Faktura do korekty ma swój dokument KSeF i ten dokument nie został wysłany do KSeF nie można stworzyć dokumentu KSeF dla \"Korekty\" przed wysłaniem dokumentu do KSeF od \"Faktury\".");
                            return;
                        }
                    }
                }

            }
            // The navigator above is disposed before this editor opens. On OK, the creation is
            // recorded for the correction id and the list reloads.
            using (FormEditCommon.KSeF.FEdycjaDokumentuKSeFv2 ksef = new FormEditCommon.KSeF.FEdycjaDokumentuKSeFv2())
            {
                ksef.UtworzDokumentKSeFDoKorektySprzedazy(korekta);
                ksef.ShowDialog(this);
                if (ksef.DialogResult == DialogResult.OK)
                {
                    navKorekty.UtworzonoDokumentKSeF(korekta.Dokument.ID);
                    _UpdateWhenRozliczeniePozStat();
                }
            }
		}

        private void RowCreatePef()
        {
            // Like the KSeF action, this method has no right check of its own; lnkPef is enabled
            // by the PEF right.
            if (this.gridKorekty.CurrentRowIndex < 0)
            {
                return;
            }

            var korekta = DatabaseLibraries.DatabaseObjectProvider.Korekty.KorektaSprzedazy.WczytajKorekte(this.gridKorekty.CurrentRowId);
            // Both position lists must be non-empty, or no PEF document is prepared.
            if (korekta.PozycjePrzedKorekta.Count == 0 || korekta.PozycjePoKorekcie.Count == 0)
            {
                BaseClasses.Helpers.DH.ShowInfo("Kalkulacja nie może zostać wykonana dla pustego dokumentu początkowego lub dokumentu, do którego wystawiana jest korekta.");
                return;
            }

            using (DatabaseLibraries.NavBDDokumentyPEF navDokumentyPef = new DatabaseLibraries.NavBDDokumentyPEF())
            {
                // An existing PEF document only prompts; the user may still create a second one.
                if (navDokumentyPef.IstniejeDokumentPEFDoDokumentu(korekta.Dokument.Guid))
                {
                    if (BaseClasses.Helpers.DH.ShowYesNoQuestion("Istnieje już dokument pef związany z dokumentem. Czy na pewno chcesz wystawić drugi dokument dla tego samego dokumentu?") == DialogResult.No)
                    {
                        return;
                    }
                }
            }

            // The list is not reloaded afterwards, whatever the dialog returns.
            using (FormEditCommon.PEF.FNowyDokumentPEF fDokumentPef = new FormEditCommon.PEF.FNowyDokumentPEF())
            {
                fDokumentPef.UtworzDokumentPEFDoKorektySprzedazy(korekta);
                fDokumentPef.ShowDialog(this);
            }
        }

		#endregion
		
		#region Private methods
		
		/// <summary>
		/// Układa panele i linki po zmianie panelu filtru
		/// </summary>
		private void FilterLayout()
		{
			// Stacks the panels under the date filter with 3-pixel gaps. Example: the date filter
			// at top 3 with height 198 ends at 201, putting status at 204; status height 80 then
			// puts the contractor filter at 287.
			this.filterStatus.Top = this.filterData.Bottom + 3;
			this.filterKontrahent.Top = this.filterStatus.Bottom + 3;
			this.filterFirma.Top = this.filterKontrahent.Bottom + 3;
            
			// Because this also reloads, every filter on/off change refreshes the list, except
			// while settings load.
			if (!this.loadingSettings)
				UpdateContents();
		}

		/// <summary>
		/// Przekazuje konfiguracje kolumnowe do klasy zajmującej sie tabelą - dane.
		/// </summary>
		private void SetUpColumns()
		{
			// Layout is suspended while the helper builds the correction columns on the grid.
			this.SuspendLayout();
			// kolumny
			FormEditCommon.Helpers.GridColumnHelper.UtworzKolumnyDlaKorektFakturSprzedazy(this.gridKorekty);
			this.ResumeLayout();
		}

		/// <summary>
		/// Ustawia dostępność poleceń według uprawnień użytkownika
		/// </summary>
		private void SetAccessRights()
		{
			// Only enables or disables links. Apart from the KSeF and PEF actions, the Row*
			// methods repeat these checks, because grid row requests reach them without the links.
			this.lnkNowa.Enabled					= BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.gridNew");
			this.lnkNowaZBiezacej.Enabled			= BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.gridNew");
			this.lnkEdytuj.Enabled					= BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.gridEdit");
			this.lnkUsun.Enabled					= BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.gridDelete");
			this.lnkDrukuj.Enabled					= BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.showReport");
			this.lnkWyslijMail.Enabled				= BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.Send");
			this.lnkZapiszDoPdf.Enabled				= BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.ExportoToEDI");
			this.lnkEksportEdi.Enabled				= BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.ExportoToEDI");
			this.lnkRozlicz.Enabled					= BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.receipt");
			this.lnkPef.Enabled						= BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.PEF");
			this.lnkKsef.Enabled					= BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.KSeF");
		}
		
		/// <summary>
		/// Odświeża listę korekt według filtrów
		/// </summary>
		private void UpdateContents()
		{
            // The global DisableDataRefresh flag suppresses every reload made through this method.
            if (BaseClasses.CCommonSettings.DisableDataRefresh)
				return;

			try
			{
				// The wait cursor is reset in finally even if loading throws.
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				// The filter is rebuilt from the current controls on every call and passed to the
				// navigator before any reload.
				var fFiltrFaktur = this.FiltrFaktur;
				navKorekty.SetFilter(fFiltrFaktur);
				// dataChanged is cleared only on this branch; the other branch leaves it set.
				if ((dataChanged) && (this.gridKorekty.IsPortioningEnabled))
				{
					dataChanged = false;
					this.gridKorekty.RefreshData();
				}
				else
				{
					// Remembers the current row id, reloads from the first portion, then asks the
					// grid to find that id again.
					int preserveCourse = this.gridKorekty.CurrentRowId;
					this.gridKorekty.FirstPortion(-1);
					this.gridKorekty.FindRow(preserveCourse);
				}
			}
			finally
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Zapisuje ustawienia zakładki.
		/// </summary>
		public void SaveSettings()
		{
            // The keys here must match those LoadSettings reads. chkRozliczone is stored under
            // filterAllDocuments and chkDoRozliczenia under filterImportedDocuments, and both are
            // read back into the same boxes.
            this.gridKorekty.SaveSettings();

            using (Registry.VirtualRegistry fReg = new Registry.VirtualRegistry(Registry.RegistryLocation.Windows, @"Dalbeno\FormMain\Tabs\Fakturowanie\FKorektySprzedazy\Filters"))
			{
				fReg.SetBool("FilterIsVisibleDate", this.filterData.FilterOn);
				fReg.SetBool("FilterIsVisibleStatus", this.filterStatus.FilterOn);
				fReg.SetBool("FilterIsVisibleOdbiorca", this.filterKontrahent.FilterOn);
				fReg.SetBool("FilterIsVisibleWystawca", this.filterFirma.FilterOn);

				fReg.SetBool("filterAllDocuments", this.chkRozliczone.Checked);
				fReg.SetBool("filterImportedDocuments", this.chkDoRozliczenia.Checked);

				// Ids are written even when 0, meaning nothing was chosen; LoadSettings restores
				// only values above 0.
				fReg.SetInt("IDKontrahenta", this.contractorId);
				fReg.SetInt("IDPodmiotu", this.companyId);

				// Only the date part is stored, matching what FiltrFaktur sends.
				fReg.SetDate("FilterDateFrom", this.filterData.DateFrom.Date);
				fReg.SetDate("FilterDateTo", this.filterData.DateTo.Date);
			}
		}

		/// <summary>
		/// Marks the data as changed and reloads; used after settlement, sending and KSeF actions.
		/// </summary>
		private void _UpdateWhenRozliczeniePozStat()
		{
			this.dataChanged = true;
			this.UpdateContents();
		}
        #endregion

        #region IAfterSettingsChangeRefreshable Members

		/// <summary>
		/// Po zmianie ustawien - pokaze z nowym wygladem
		/// </summary>
		public void SettingsChanged()
		{
			// zapisuje parametry
			this.SaveSettings();

			// ustawia medatata i wyglad naglowkow kolumn
			this.SetUpColumns();

			// wczytaj parametry ponownie
			this.LoadSettings();

			// ustaw nowy wyglad
			this.gridKorekty.RefreshLayout();
		}
        
        #endregion
        
        #region IRefreshableData Members

		/// <summary>
		/// Tutaj wczytuje dane
		/// </summary>
		public void RefreshData( object parameters = null )
		{
			// Ignores parameters and reloads with the current filters.
			this.UpdateContents();
		}

		#endregion

		#region INewDocument Members

		/// <summary>
		/// Goes through NewDokument, so the right and trial checks apply here too.
		/// </summary>
		public void CallNewDocument()
		{
			this.NewDokument();
		}

		#endregion

		#region Filtry

        /// <summary>
		/// Układa filtry i zwraca wypełnioną strukturę filtrów.
        /// </summary>
		public BaseClasses.Filters.CFiltrFaktur FiltrFaktur
        {
			// Built fresh on every get. Filters that are switched off leave the new CFiltrFaktur
			// at its own defaults.
			get
			{
				BaseClasses.Filters.CFiltrFaktur qFilters = new BaseClasses.Filters.CFiltrFaktur();
				if (this.filterData.FilterOn == true)
				{
					qFilters.StatusDatyOdDo	= BaseClasses.Enums.Filtr.Status.On;
					qFilters.DataOd			= this.filterData.DateFrom.Date;
					qFilters.DataDo			= this.filterData.DateTo.Date;
				}
				// Both or neither box checked sets the settlement status Off. Exactly one checked
				// sets it On, with Rozliczony when chkRozliczone is checked and Do_rozliczenia
				// otherwise.
				if (this.filterStatus.FilterOn == true)
				{
					if ((this.chkRozliczone.Checked && this.chkDoRozliczenia.Checked)
                        || (!this.chkRozliczone.Checked && !this.chkDoRozliczenia.Checked)
                        )
					{
						qFilters.StatusRozliczenie	= BaseClasses.Enums.Filtr.Status.Off;
					}
					else
					{
						qFilters.StatusRozliczenie	= BaseClasses.Enums.Filtr.Status.On;
						qFilters.Rozliczenie		= ((this.chkRozliczone.Checked) ? BaseClasses.Enums.Filtr.Rozliczenie.Rozliczony : BaseClasses.Enums.Filtr.Rozliczenie.Do_rozliczenia);
					}
				}
				// contractorId and companyId start at 0, which passes this test.
				if ((this.filterKontrahent.FilterOn == true) && (this.contractorId >= 0))
				{
					qFilters.StatusKontrahent	= BaseClasses.Enums.Filtr.Status.On;
					qFilters.IdKontrahenta		= this.contractorId;
				}
				if ((this.filterFirma.FilterOn == true) && (this.companyId >= 0))
				{
					qFilters.StatusPodmiot	= BaseClasses.Enums.Filtr.Status.On;
					qFilters.IdPodmiotu		= this.companyId;
				}
				return qFilters;
			}
		}
        
        /// <summary>
		/// Wczytuje ustawienia siatki i filtrów
        /// </summary>
        public void LoadSettings()
        {
			// loadingSettings stays true until the last line, so the handlers and FilterLayout
			// called below do not reload.
			this.loadingSettings = true;
			this.gridKorekty.LoadSettings();
			// Portioning is disabled again after the grid's saved settings load.
			this.gridKorekty.DisablePortioning();
			// Xlsx export is enabled only with the ExportToXlsx right.
			if (BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("FKorektySprzedazy.ExportToXlsx"))
				this.gridKorekty.EnableExportToXlsx();
			// Reorders columns after the saved grid settings are applied.
			FormEditCommon.Helpers.GridColumnHelper.SafeMoveColumn(this.gridKorekty, "NrDokumentu", "NrDocKorekty");
			FormEditCommon.Helpers.GridColumnHelper.MoveKSEFColumnsToEnd(this.gridKorekty);

			// wczytuje domyslny styl
			using( Registry.VirtualRegistry fReg = new Registry.VirtualRegistry( Registry.RegistryLocation.Windows, @"Dalbeno\FormMain\Tabs\Fakturowanie\FKorektySprzedazy\Filters" ))
			{
				// Each filter defaults to off when its key is missing.
				this.filterData.FilterOn = fReg.GetBool("FilterIsVisibleDate", false);
				this.filterStatus.FilterOn = fReg.GetBool("FilterIsVisibleStatus", false);
				this.filterKontrahent.FilterOn = fReg.GetBool("FilterIsVisibleOdbiorca", false);
				this.filterFirma.FilterOn = fReg.GetBool("FilterIsVisibleWystawca", false);

				this.chkRozliczone.Checked = fReg.GetBool("filterAllDocuments", false);
				this.chkDoRozliczenia.Checked = fReg.GetBool("filterImportedDocuments", false);

				// ostatnio wybrane wartości w filtrach
				int iKontrahent		= fReg.GetInt("IDKontrahenta", -1);
				
				// ustawienie kontrahenta dla listy
				if (iKontrahent > 0)
				{
                    // sprawdzamy czy istnieje
                    if (DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.IstniejeKontrahent(iKontrahent))
                        ContractorChosenHandler(this, DialogsCommon.FWyborKontrahenta.CreateArgs(iKontrahent));
				}

				// Missing ids come back as -1. Only ids above 0 that still exist in the database
				// are restored, through the same handler a dialog choice uses.
				int iPodmiot		= fReg.GetInt("IDPodmiotu", -1);
                if (iPodmiot > 0)
                {
                    // sprawdzamy czy istnieje
                    if (DatabaseLibraries.DatabaseObjectProvider.Helpers.PodmiotyHelper.IstniejePodmiot(iPodmiot))
                        CompanyChosenHandler(this, DialogsCommon.FWyborFirmy.CreateArgs(iPodmiot));
                }

                // ustawia domyslne wartości w polach daty
                this.filterData.DateFrom = fReg.GetDate("FilterDateFrom", System.DateTime.Today).Date;
                // Missing dates default to today for both ends.
                this.filterData.DateTo = fReg.GetDate("FilterDateTo", System.DateTime.Today).Date;
			}
			// aktualizuje wyglad panelu filtra
			filterData.UpdateState();
            // Each filter panel refreshes its look from the FilterOn values just restored.
            filterStatus.UpdateState();
            filterKontrahent.UpdateState();
            filterFirma.UpdateState();
            // uklada panele po zmianach
			FilterLayout();
            // FilterLayout ran while the flag was still set, so LoadSettings itself never loads
            // the list.
            loadingSettings = false;
        }
        #endregion
		#region Okno wyboru kontrahenta

		/// <summary>
		/// Wyświetla okno wyboru kontrahenta.
		/// </summary>
		private void ChooseContractor()
		{
			// With no contractors in the database, a message is shown and the dialog is not
			// opened.
			if (DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.DajLiczbeKontrahentow() <= 0)
			{
				BaseClasses.Helpers.DH.ShowInfo("Brak bazy firm!");
				return;
			}
			DialogsCommon.FWyborKontrahenta frm = new DialogsCommon.FWyborKontrahenta();
			try
			{
				// The handler is attached before the dialog is shown, so a choice updates the
				// filter while the dialog is open; the dialog is disposed in finally.
				frm.WyborKontrahenta += new EventHandler<DialogsCommon.WyborKontrahentaEventArgs>(ContractorChosenHandler);
				// Non-empty box text is passed to the dialog as the starting search.
				if (this.txtKupujacy.Text.Length > 0)
					frm.SearchFor(this.txtKupujacy.Text);
				frm.ShowDialog(this);
			}
			finally
			{
				frm.Dispose();
			}
		}
        #endregion

		#region Akcja dla dwukliknięcia w gridzie

		/// <summary>
		/// Grid row requests go to the same action methods as the links.
		/// </summary>
		private void NewRow(object sender, EventArgs e)
		{
			this.NewDokument();
		}

		private void EditRow(object sender, BaseClasses.RowEditEventArgs e)
		{
			this.RowEditInternal();
		}

		private void RowPrintInternal(object sender, BaseClasses.RowEditEventArgs e)
		{
			this.RowPrint();
		}

		private void DeleteRow(object sender, BaseClasses.RowEditEventArgs e)
		{
			this.DeleteRow();
		}
		#endregion

		#region Okno wyboru firmy

		/// <summary>
		/// Wyświetla okno wyboru firmy.
		/// </summary>
		private void ChooseCompany()
		{
			// Unlike ChooseContractor, this opens without a count check and without seeding a
			// search text.
			DialogsCommon.FWyborFirmy frm = new DialogsCommon.FWyborFirmy();
			try
			{

				frm.WyborFirmy += new System.EventHandler<DialogsCommon.WyborFirmyEventArgs>(this.CompanyChosenHandler);
				frm.ShowDialog(this);
			}
			finally
			{
				frm.Dispose();
			}
		}
        #endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components owns imageCollection, so disposing the container releases it.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FKorektySprzedazy));
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			this.pnlAkcje = new CommonControls.FinePanel();
			this.lnkEksportEdi = new CommonControls.TortazoLinkLabelIcon();
			this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
			this.lnkZapiszDoPdf = new CommonControls.TortazoLinkLabelIcon();
			this.lnkWyslijMailKontrahent = new CommonControls.TortazoLinkLabelIcon();
			this.lnkWyslijPrzypomnienie = new CommonControls.TortazoLinkLabelIcon();
			this.lnkWyslijMail = new CommonControls.TortazoLinkLabelIcon();
			this.lnkRozlicz = new CommonControls.TortazoLinkLabelIcon();
			this.lnkDrukuj = new CommonControls.TortazoLinkLabelIcon();
			this.lnkNowaZBiezacej = new CommonControls.TortazoLinkLabelIcon();
			this.lnkPef = new CommonControls.TortazoLinkLabelIcon();
			this.lnkUsun = new CommonControls.TortazoLinkLabelIcon();
			this.lnkEdytuj = new CommonControls.TortazoLinkLabelIcon();
			this.lnkNowa = new CommonControls.TortazoLinkLabelIcon();
			this.gridKorekty = new CommonControls.TortazoNavigableDataGridControl();
			this.pnlFiltry = new CommonControls.FinePanel();
			this.filterStatus = new CommonControls.BorderedFilter();
			this.chkDoRozliczenia = new System.Windows.Forms.CheckBox();
			this.chkRozliczone = new System.Windows.Forms.CheckBox();
			this.filterData = new CommonControls.DateBorderedFilter();
			this.filterFirma = new CommonControls.BorderedFilter();
			this.txtFirma = new DevExpress.XtraEditors.ButtonEdit();
			this.filterKontrahent = new CommonControls.BorderedFilter();
			this.txtKupujacy = new DevExpress.XtraEditors.ButtonEdit();
			this.lnkKsef = new CommonControls.TortazoLinkLabelIcon();
			this.pnlAkcje.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridKorekty)).BeginInit();
			this.pnlFiltry.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.filterStatus)).BeginInit();
			this.filterStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.filterData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.filterFirma)).BeginInit();
			this.filterFirma.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFirma.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.filterKontrahent)).BeginInit();
			this.filterKontrahent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtKupujacy.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlAkcje
			// 
			this.pnlAkcje.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.pnlAkcje.BorderMargin = 8;
			this.pnlAkcje.ButtonVisible = false;
			this.pnlAkcje.Controls.Add(this.lnkEksportEdi);
			this.pnlAkcje.Controls.Add(this.lnkZapiszDoPdf);
			this.pnlAkcje.Controls.Add(this.lnkWyslijMailKontrahent);
			this.pnlAkcje.Controls.Add(this.lnkWyslijPrzypomnienie);
			this.pnlAkcje.Controls.Add(this.lnkWyslijMail);
			this.pnlAkcje.Controls.Add(this.lnkRozlicz);
			this.pnlAkcje.Controls.Add(this.lnkDrukuj);
			this.pnlAkcje.Controls.Add(this.lnkNowaZBiezacej);
			this.pnlAkcje.Controls.Add(this.lnkKsef);
			this.pnlAkcje.Controls.Add(this.lnkPef);
			this.pnlAkcje.Controls.Add(this.lnkUsun);
			this.pnlAkcje.Controls.Add(this.lnkEdytuj);
			this.pnlAkcje.Controls.Add(this.lnkNowa);
			this.pnlAkcje.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlAkcje.HeaderText = string.Empty;
			this.pnlAkcje.HeaderVisible = false;
			this.pnlAkcje.Location = new System.Drawing.Point(0, 0);
			this.pnlAkcje.Name = "pnlAkcje";
			this.pnlAkcje.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
			this.pnlAkcje.PanelType = CommonControls.EFinePanelType.Simple;
			this.pnlAkcje.Size = new System.Drawing.Size(215, 600);
			this.pnlAkcje.TabIndex = 16;
			// 
			// lnkEksportEdi
			// 
			this.lnkEksportEdi.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkEksportEdi.IconMargin = 0;
			this.lnkEksportEdi.ImageCollection = this.imageCollection;
			this.lnkEksportEdi.ImageIndex = 15;
			this.lnkEksportEdi.ImageList = null;
			this.lnkEksportEdi.LinkMargin = 6;
			this.lnkEksportEdi.LinkText = "Eksport do EDI";
			this.lnkEksportEdi.Location = new System.Drawing.Point(8, 319);
			this.lnkEksportEdi.Name = "lnkEksportEdi";
			this.lnkEksportEdi.Size = new System.Drawing.Size(207, 30);
			this.lnkEksportEdi.TabIndex = 33;
			this.lnkEksportEdi.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblWyslijPlikEdi_LinkClicked);
			// 
			// imageCollection
			// 
			this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
			this.imageCollection.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 0);
			this.imageCollection.Images.SetKeyName(0, "add_16x16.png");
			this.imageCollection.InsertGalleryImage("edit_16x16.png", "images/edit/edit_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/edit_16x16.png"), 1);
			this.imageCollection.Images.SetKeyName(1, "edit_16x16.png");
			this.imageCollection.InsertGalleryImage("delete_16x16.png", "images/edit/delete_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/delete_16x16.png"), 2);
			this.imageCollection.Images.SetKeyName(2, "delete_16x16.png");
			this.imageCollection.InsertGalleryImage("preview_16x16.png", "images/print/preview_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/preview_16x16.png"), 3);
			this.imageCollection.Images.SetKeyName(3, "preview_16x16.png");
			this.imageCollection.InsertGalleryImage("print_16x16.png", "images/print/print_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/print_16x16.png"), 4);
			this.imageCollection.Images.SetKeyName(4, "print_16x16.png");
			this.imageCollection.InsertGalleryImage("refresh_16x16.png", "images/actions/refresh_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/refresh_16x16.png"), 5);
			this.imageCollection.Images.SetKeyName(5, "refresh_16x16.png");
			this.imageCollection.InsertGalleryImage("currency_16x16.png", "images/miscellaneous/currency_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/miscellaneous/currency_16x16.png"), 6);
			this.imageCollection.Images.SetKeyName(6, "currency_16x16.png");
			this.imageCollection.InsertGalleryImage("mail_16x16.png", "images/mail/mail_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/mail/mail_16x16.png"), 7);
			this.imageCollection.Images.SetKeyName(7, "mail_16x16.png");
			this.imageCollection.InsertGalleryImage("exporttopdf_16x16.png", "images/export/exporttopdf_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/export/exporttopdf_16x16.png"), 8);
			this.imageCollection.Images.SetKeyName(8, "exporttopdf_16x16.png");
			this.imageCollection.InsertGalleryImage("find_16x16.png", "images/find/find_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/find/find_16x16.png"), 9);
			this.imageCollection.Images.SetKeyName(9, "find_16x16.png");
			this.imageCollection.Images.SetKeyName(10, "image10.png");
			this.imageCollection.Images.SetKeyName(11, "image11.png");
			this.imageCollection.Images.SetKeyName(12, "image12.png");
			this.imageCollection.InsertGalleryImage("copy_16x16.png", "images/edit/copy_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/copy_16x16.png"), 13);
			this.imageCollection.Images.SetKeyName(13, "copy_16x16.png");
			this.imageCollection.InsertGalleryImage("close_16x16.png", "images/actions/close_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/close_16x16.png"), 14);
			this.imageCollection.Images.SetKeyName(14, "close_16x16.png");
			this.imageCollection.Images.SetKeyName(15, "edi_16x16.png");
			// 
			// lnkZapiszDoPdf
			// 
			this.lnkZapiszDoPdf.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkZapiszDoPdf.IconMargin = 0;
			this.lnkZapiszDoPdf.ImageCollection = this.imageCollection;
			this.lnkZapiszDoPdf.ImageIndex = 8;
			this.lnkZapiszDoPdf.ImageList = null;
			this.lnkZapiszDoPdf.LinkMargin = 6;
			this.lnkZapiszDoPdf.LinkText = "Zapisz do PDF";
			this.lnkZapiszDoPdf.Location = new System.Drawing.Point(8, 296);
			this.lnkZapiszDoPdf.Name = "lnkZapiszDoPdf";
			this.lnkZapiszDoPdf.Size = new System.Drawing.Size(207, 23);
			this.lnkZapiszDoPdf.TabIndex = 26;
			this.lnkZapiszDoPdf.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblZapiszDoPdf_LinkClicked);
			// 
			// lnkWyslijMailKontrahent
			// 
			this.lnkWyslijMailKontrahent.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkWyslijMailKontrahent.IconMargin = 0;
			this.lnkWyslijMailKontrahent.ImageCollection = this.imageCollection;
			this.lnkWyslijMailKontrahent.ImageIndex = 7;
			this.lnkWyslijMailKontrahent.ImageList = null;
			this.lnkWyslijMailKontrahent.LinkMargin = 6;
			this.lnkWyslijMailKontrahent.LinkText = "Wyślij wiadomość do kontrahenta";
			this.lnkWyslijMailKontrahent.Location = new System.Drawing.Point(8, 266);
			this.lnkWyslijMailKontrahent.Name = "lnkWyslijMailKontrahent";
			this.lnkWyslijMailKontrahent.Size = new System.Drawing.Size(207, 30);
			this.lnkWyslijMailKontrahent.TabIndex = 28;
			this.lnkWyslijMailKontrahent.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblWyslijMailKontrahent_LinkClicked);
			// 
			// lnkWyslijPrzypomnienie
			// 
			this.lnkWyslijPrzypomnienie.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkWyslijPrzypomnienie.IconMargin = 0;
			this.lnkWyslijPrzypomnienie.ImageCollection = this.imageCollection;
			this.lnkWyslijPrzypomnienie.ImageIndex = 7;
			this.lnkWyslijPrzypomnienie.ImageList = null;
			this.lnkWyslijPrzypomnienie.LinkMargin = 6;
			this.lnkWyslijPrzypomnienie.LinkText = "Wyślij przypomnienie o zapłacie";
			this.lnkWyslijPrzypomnienie.Location = new System.Drawing.Point(8, 243);
			this.lnkWyslijPrzypomnienie.Name = "lnkWyslijPrzypomnienie";
			this.lnkWyslijPrzypomnienie.Size = new System.Drawing.Size(207, 23);
			this.lnkWyslijPrzypomnienie.TabIndex = 27;
			this.lnkWyslijPrzypomnienie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblWyslijPrzypomnienie_LinkClicked);
			// 
			// lnkWyslijMail
			// 
			this.lnkWyslijMail.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkWyslijMail.IconMargin = 0;
			this.lnkWyslijMail.ImageCollection = this.imageCollection;
			this.lnkWyslijMail.ImageIndex = 7;
			this.lnkWyslijMail.ImageList = null;
			this.lnkWyslijMail.LinkMargin = 6;
			this.lnkWyslijMail.LinkText = "Wyślij e-mailem";
			this.lnkWyslijMail.Location = new System.Drawing.Point(8, 220);
			this.lnkWyslijMail.Name = "lnkWyslijMail";
			this.lnkWyslijMail.Size = new System.Drawing.Size(207, 23);
			this.lnkWyslijMail.TabIndex = 25;
			this.lnkWyslijMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblWyslijMail_LinkClicked);
			// 
			// lnkRozlicz
			// 
			this.lnkRozlicz.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkRozlicz.IconMargin = 0;
			this.lnkRozlicz.ImageCollection = this.imageCollection;
			this.lnkRozlicz.ImageIndex = 6;
			this.lnkRozlicz.ImageList = null;
			this.lnkRozlicz.LinkMargin = 6;
			this.lnkRozlicz.LinkText = "Rozlicz";
			this.lnkRozlicz.Location = new System.Drawing.Point(8, 190);
			this.lnkRozlicz.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lnkRozlicz.Name = "lnkRozlicz";
			this.lnkRozlicz.Size = new System.Drawing.Size(207, 30);
			this.lnkRozlicz.TabIndex = 20;
			this.lnkRozlicz.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblRozlicz_LinkClicked);
			// 
			// lnkDrukuj
			// 
			this.lnkDrukuj.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkDrukuj.IconMargin = 0;
			this.lnkDrukuj.ImageCollection = this.imageCollection;
			this.lnkDrukuj.ImageIndex = 4;
			this.lnkDrukuj.ImageList = null;
			this.lnkDrukuj.LinkMargin = 6;
			this.lnkDrukuj.LinkText = "Drukuj";
			this.lnkDrukuj.Location = new System.Drawing.Point(8, 160);
			this.lnkDrukuj.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lnkDrukuj.Name = "lnkDrukuj";
			this.lnkDrukuj.Size = new System.Drawing.Size(207, 30);
			this.lnkDrukuj.TabIndex = 19;
			this.lnkDrukuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblShowFaktura_LinkClicked);
			// 
			// lnkNowaZBiezacej
			// 
			this.lnkNowaZBiezacej.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkNowaZBiezacej.IconMargin = 0;
			this.lnkNowaZBiezacej.ImageCollection = this.imageCollection;
			this.lnkNowaZBiezacej.ImageIndex = 13;
			this.lnkNowaZBiezacej.ImageList = null;
			this.lnkNowaZBiezacej.LinkMargin = 6;
			this.lnkNowaZBiezacej.LinkText = "Nowa korekta na podstawie bieżącej";
			this.lnkNowaZBiezacej.Location = new System.Drawing.Point(8, 130);
			this.lnkNowaZBiezacej.Name = "lnkNowaZBiezacej";
			this.lnkNowaZBiezacej.Size = new System.Drawing.Size(207, 30);
			this.lnkNowaZBiezacej.TabIndex = 23;
			this.lnkNowaZBiezacej.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblNewDocumentFromCurrent_LinkClicked);
			// 
			// lnkPef
			// 
			this.lnkPef.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkPef.IconMargin = 0;
			this.lnkPef.ImageCollection = this.imageCollection;
			this.lnkPef.ImageIndex = 0;
			this.lnkPef.ImageList = null;
			this.lnkPef.LinkMargin = 6;
			this.lnkPef.LinkText = "Utwórz dokument PEF";
			this.lnkPef.Location = new System.Drawing.Point(8, 77);
			this.lnkPef.Name = "lnkPef";
			this.lnkPef.Size = new System.Drawing.Size(207, 23);
			this.lnkPef.TabIndex = 32;
			this.lnkPef.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PefCreate_LinkClicked);
			// 
			// lnkUsun
			// 
			this.lnkUsun.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkUsun.IconMargin = 0;
			this.lnkUsun.ImageCollection = this.imageCollection;
			this.lnkUsun.ImageIndex = 2;
			this.lnkUsun.ImageList = null;
			this.lnkUsun.LinkMargin = 6;
			this.lnkUsun.LinkText = "Usuń";
			this.lnkUsun.Location = new System.Drawing.Point(8, 54);
			this.lnkUsun.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lnkUsun.Name = "lnkUsun";
			this.lnkUsun.Size = new System.Drawing.Size(207, 23);
			this.lnkUsun.TabIndex = 21;
			this.lnkUsun.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUsun_LinkClicked);
			// 
			// lnkEdytuj
			// 
			this.lnkEdytuj.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkEdytuj.IconMargin = 0;
			this.lnkEdytuj.ImageCollection = this.imageCollection;
			this.lnkEdytuj.ImageIndex = 1;
			this.lnkEdytuj.ImageList = null;
			this.lnkEdytuj.LinkMargin = 6;
			this.lnkEdytuj.LinkText = "Edytuj";
			this.lnkEdytuj.Location = new System.Drawing.Point(8, 31);
			this.lnkEdytuj.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lnkEdytuj.Name = "lnkEdytuj";
			this.lnkEdytuj.Size = new System.Drawing.Size(207, 23);
			this.lnkEdytuj.TabIndex = 17;
			this.lnkEdytuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblEdytuj_LinkClicked);
			// 
			// lnkNowa
			// 
			this.lnkNowa.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkNowa.IconMargin = 0;
			this.lnkNowa.ImageCollection = this.imageCollection;
			this.lnkNowa.ImageIndex = 0;
			this.lnkNowa.ImageList = null;
			this.lnkNowa.LinkMargin = 6;
			this.lnkNowa.LinkText = "Nowa korekta";
			this.lnkNowa.Location = new System.Drawing.Point(8, 8);
			this.lnkNowa.Name = "lnkNowa";
			this.lnkNowa.Size = new System.Drawing.Size(207, 23);
			this.lnkNowa.TabIndex = 22;
			this.lnkNowa.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblNewDocument_LinkClicked);
			// 
			// gridKorekty
			// 
			this.gridKorekty.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridKorekty.Location = new System.Drawing.Point(215, 0);
			this.gridKorekty.Name = "gridKorekty";
			this.gridKorekty.Size = new System.Drawing.Size(405, 600);
			this.gridKorekty.TabIndex = 21;
			// 
			// pnlFiltry
			// 
			this.pnlFiltry.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.pnlFiltry.BorderVisibleRight = false;
			this.pnlFiltry.ButtonVisible = false;
			this.pnlFiltry.Controls.Add(this.filterStatus);
			this.pnlFiltry.Controls.Add(this.filterData);
			this.pnlFiltry.Controls.Add(this.filterFirma);
			this.pnlFiltry.Controls.Add(this.filterKontrahent);
			this.pnlFiltry.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlFiltry.HeaderText = "Filtry";
			this.pnlFiltry.Location = new System.Drawing.Point(620, 0);
			this.pnlFiltry.Name = "pnlFiltry";
			this.pnlFiltry.PanelType = CommonControls.EFinePanelType.Simple;
			this.pnlFiltry.Size = new System.Drawing.Size(180, 600);
			this.pnlFiltry.TabIndex = 22;
			// 
			// filterStatus
			// 
			this.filterStatus.Controls.Add(this.chkDoRozliczenia);
			this.filterStatus.Controls.Add(this.chkRozliczone);
			this.filterStatus.FilterName = "Status rozliczenia";
			this.filterStatus.Location = new System.Drawing.Point(13, 204);
			this.filterStatus.Name = "filterStatus";
			this.filterStatus.OriginalHeight = 80;
			this.filterStatus.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
			this.filterStatus.Size = new System.Drawing.Size(163, 80);
			this.filterStatus.TabIndex = 40;
			this.filterStatus.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.FilterPanelStateChanged);
			// 
			// chkDoRozliczenia
			// 
			this.chkDoRozliczenia.AutoSize = true;
			this.chkDoRozliczenia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkDoRozliczenia.ImageIndex = 74;
			this.chkDoRozliczenia.Location = new System.Drawing.Point(21, 54);
			this.chkDoRozliczenia.Name = "chkDoRozliczenia";
			this.chkDoRozliczenia.Size = new System.Drawing.Size(86, 17);
			this.chkDoRozliczenia.TabIndex = 30;
			this.chkDoRozliczenia.Text = "Nierozliczone";
			this.chkDoRozliczenia.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.chkDoRozliczenia.UseVisualStyleBackColor = false;
			// 
			// chkRozliczone
			// 
			this.chkRozliczone.AutoSize = true;
			this.chkRozliczone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkRozliczone.ImageIndex = 73;
			this.chkRozliczone.Location = new System.Drawing.Point(21, 29);
			this.chkRozliczone.Name = "chkRozliczone";
			this.chkRozliczone.Size = new System.Drawing.Size(72, 17);
			this.chkRozliczone.TabIndex = 29;
			this.chkRozliczone.Text = "Rozliczone";
			this.chkRozliczone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.chkRozliczone.UseVisualStyleBackColor = false;
			// 
			// filterData
			// 
			this.filterData.DateFrom = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
			this.filterData.DateTo = new System.DateTime(2017, 12, 31, 0, 0, 0, 0);
			this.filterData.FilterName = "Data wystawienia";
			this.filterData.Location = new System.Drawing.Point(13, 3);
			this.filterData.Name = "filterData";
			this.filterData.OriginalHeight = 198;
			this.filterData.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
			this.filterData.Size = new System.Drawing.Size(163, 198);
			this.filterData.TabIndex = 39;
			this.filterData.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.FilterPanelStateChanged);
			// 
			// filterFirma
			// 
			this.filterFirma.Controls.Add(this.txtFirma);
			this.filterFirma.FilterName = "Firma wystawiająca";
			this.filterFirma.Location = new System.Drawing.Point(13, 348);
			this.filterFirma.Name = "filterFirma";
			this.filterFirma.OriginalHeight = 55;
			this.filterFirma.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
			this.filterFirma.Size = new System.Drawing.Size(163, 55);
			this.filterFirma.TabIndex = 43;
			this.filterFirma.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.FilterPanelStateChanged);
			// 
			// txtFirma
			// 
			this.txtFirma.Location = new System.Drawing.Point(8, 26);
			this.txtFirma.Name = "txtFirma";
			this.txtFirma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.txtFirma.Size = new System.Drawing.Size(148, 20);
			this.txtFirma.TabIndex = 34;
			this.txtFirma.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnWystawiajaca_Click);
			this.txtFirma.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnWystawiajaca_KeyUp);
			// 
			// filterKontrahent
			// 
			this.filterKontrahent.Controls.Add(this.txtKupujacy);
			this.filterKontrahent.FilterName = "Kontrahent";
			this.filterKontrahent.Location = new System.Drawing.Point(13, 290);
			this.filterKontrahent.Name = "filterKontrahent";
			this.filterKontrahent.OriginalHeight = 55;
			this.filterKontrahent.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
			this.filterKontrahent.Size = new System.Drawing.Size(163, 55);
			this.filterKontrahent.TabIndex = 42;
			this.filterKontrahent.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.FilterPanelStateChanged);
			// 
			// txtKupujacy
			// 
			this.txtKupujacy.Location = new System.Drawing.Point(8, 26);
			this.txtKupujacy.Name = "txtKupujacy";
			editorButtonImageOptions1.Image = global::FormMain.Properties.Resources.Szukaj;
			this.txtKupujacy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.txtKupujacy.Size = new System.Drawing.Size(148, 22);
			this.txtKupujacy.TabIndex = 33;
			this.txtKupujacy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnKontrahent_Click);
			this.txtKupujacy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnKontrahent_KeyUp);
			// 
			// lnkKsef
			// 
			this.lnkKsef.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkKsef.IconMargin = 0;
			this.lnkKsef.ImageCollection = this.imageCollection;
			this.lnkKsef.ImageIndex = 0;
			this.lnkKsef.ImageList = null;
			this.lnkKsef.LinkMargin = 6;
			this.lnkKsef.LinkText = "Utwórz dokument KSeF";
			this.lnkKsef.Location = new System.Drawing.Point(8, 100);
			this.lnkKsef.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lnkKsef.Name = "lnkKsef";
			this.lnkKsef.Size = new System.Drawing.Size(207, 30);
			this.lnkKsef.TabIndex = 34;
			this.lnkKsef.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkKsefSend_LinkClicked);
			// 
			// FKorektySprzedazy
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.gridKorekty);
			this.Controls.Add(this.pnlFiltry);
			this.Controls.Add(this.pnlAkcje);
			this.Guid = new System.Guid("{0AD2B4CD-3450-4556-A85E-C2AB891F267A}");
			this.ImageIndex = -1;
			this.Name = "FKorektySprzedazy";
			this.Text = "Korekty sprzedaży";
			this.pnlAkcje.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridKorekty)).EndInit();
			this.pnlFiltry.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.filterStatus)).EndInit();
			this.filterStatus.ResumeLayout(false);
			this.filterStatus.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.filterData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.filterFirma)).EndInit();
			this.filterFirma.ResumeLayout(false);
			this.filterFirma.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFirma.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.filterKontrahent)).EndInit();
			this.filterKontrahent.ResumeLayout(false);
			this.filterKontrahent.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtKupujacy.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
    }
}
