/*
 * Handlers for the action links and grid row events of the outgoing-document list. Each one
 * checks, in turn, a permission on the current user profile, that a row is focused, and that only
 * one row is selected where the action needs exactly one. It then opens a modal editor or runs a
 * print, PDF or delete helper for the focused id or the selected ids. A dialog that closes with OK
 * reloads the list through FilterHasChanged. Deletion, printing and picking a contractor reload it
 * through TriggerAsyncDataRefresh instead.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using DatabaseLibraries;
using DatabaseLibraries.Helpers;
using DialogsCommon;
using FormEditInvoice;
using FormEditReceipt;
using FormMain.Dialogi;
using Wydruki;

#endregion

namespace FormMain.Tabs.Magazyn
{
    public partial class FDokumentyWZ
    {
        /// <summary>
        /// The delete link and the grid's RowDelete event both call DeleteDocWZ, so the permission
        /// check and the blocked-row rules apply the same way to both.
        /// </summary>
        private void linkDelDocWZ_LinkClicked(object sender, EventArgs e)
        {
            DeleteDocWZ();
        }

        /// <summary>
        /// Copying needs the same permission as creating a document. It works on exactly one
        /// focused row. Kopiuj loads the focused document into a new FDocWZ dialog before it is
        /// shown, and only an OK result reloads the list.
        /// </summary>
        private void CopyDocWZ_LinkClicked(object sender, EventArgs e)
        {
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("C6E84FBA-12CF-4BC1-B60C-A69A8FD1F530")) return;
            if (grdDocuments.CurrentRowIndex < 0) return;
            if (grdDocuments.AreMultipleRowsSelected) return;

            using (FormEditCommon.FDocWZ addDocWZ = new FormEditCommon.FDocWZ())
            {
                addDocWZ.Kopiuj(grdDocuments.CurrentRowId);
                if (addDocWZ.ShowDialog() == DialogResult.OK)
                {
                    FilterHasChanged();
                }
            }
        }

        private void grdDocuments_RowDelete(object sender, BaseClasses.RowEditEventArgs e)
        {
			DeleteDocWZ();
        }

        /// <summary>
        /// The grid's print action goes to DelDocumentsWZ, which prints the selection through
        /// DrukujWZ.
        /// </summary>
        private void grdDocuments_RowPrint(object sender, BaseClasses.RowEditEventArgs e)
        {
            DelDocumentsWZ();
        }

		/// <summary>
		/// Asks for confirmation, then deletes every selected document that no other record
		/// references. Blocked documents are listed in a separate result dialog afterwards.
		/// </summary>
		private void DeleteDocWZ()
		{
			if (!CCommonSettings.CurrentUserProfile.HasAccessTo("ACC1D9DC-9DF2-4CD3-847E-5E79A7B12E1E"))
				return;

			if (grdDocuments.CurrentRowIndex >= 0)
			{
				// The prompt shows the number of selected documents when more than one row is
				// selected, and a single-document label otherwise.
				FUsuwanieDokumentu fDelete = new FUsuwanieDokumentu(grdDocuments.AreMultipleRowsSelected
					? $"Liczba wybranych dokumentów : {grdDocuments.SelectedRowsCount}"
					: "Wybrany dokument", true, true); ;

				try
				{
					if (fDelete.ShowDialog() == DialogResult.Yes)
					{
						// A row is blocked when any of the nine link columns holds an id. For
						// example, with three rows selected and only one having ID_FAKTURY set,
						// that one row lands in errors and the other two are deleted.
						List<DataRow> errors = grdDocuments.SelectedDataRows.Where(a =>
							DataGettingHelper.ToNullableInt(a["ID_REC_SPRZEDAZY"]).HasValue ||
							DataGettingHelper.ToNullableInt(a["ID_FAKTURY"]).HasValue ||
							DataGettingHelper.ToNullableInt(a["ID_ZAM"]).HasValue ||
							DataGettingHelper.ToNullableInt(a["ID_TERMINARZ"]).HasValue ||
							DataGettingHelper.ToNullableInt(a["ID_DOKUMENT_INNY"]).HasValue ||
							DataGettingHelper.ToNullableInt(a["ID_RACHUNKU1"]).HasValue ||
							DataGettingHelper.ToNullableInt(a["ID_PALETA_WYSYLKA"]).HasValue ||
							DataGettingHelper.ToNullableInt(a["ID_PALETA_WYSYLKA_WEWN"]).HasValue ||
							DataGettingHelper.ToNullableInt(a["ID_PALETA_WYSYLKA_WEWN_AKTUALIZACJA"]).HasValue)
							.ToList();
						// ToList takes a snapshot of the selection before the loop deletes
						// anything. errors.Contains matches the same DataRow objects taken from
						// SelectedDataRows. Each deleted id is also written to the change history
						// as a Delete.
						foreach (DataRow rowDocWZ in grdDocuments.SelectedDataRows.Where(a => !errors.Contains(a)).ToList())
						{
							int idDocWZ = DataGettingHelper.ToInt(rowDocWZ["ID_MAG"]);
							m_NavBDDokumentyWZ.UsunWZ(idDocWZ);
                            BaseClasses.AuditorHolder.Auditor.SaveHistory(idDocWZ, Modules.DocumentsW, BaseClasses.Enums.HistoryOfChangesOperation.Delete);
						}

						// Stock levels are recalculated once, after the loop, and even when every
						// selected row was blocked.
						StanyMagazynu.AktualizacjaStanow();
						if (errors.Any())
						{
							using (FUsuwanieWynik fElementyZablokowane = new FUsuwanieWynik("Dokumenty nie usunięte. Dokumenty nie usunięte"))
							{
								// Each blocked row is listed by its Title and NR_DOK.
								List<string> errorsList = errors.Select(a =>
									DataGettingHelper.ToString(a["Title"]) + " będący w dokumencie " +
									DataGettingHelper.ToString(a["NR_DOK"])).ToList();
								fElementyZablokowane.SetResult(errorsList);
								fElementyZablokowane.ShowDialog(this);
							}
						}

						// The grid is refreshed asynchronously after any confirmed delete, whether
						// or not any rows were removed.
						TriggerAsyncDataRefresh();
					}
				}
				finally
				{
					// The finally block disposes the confirmation dialog even if ShowDialog or a
					// delete throws.
					if(fDelete != null)
						fDelete.Dispose();
				}
			}
		}

		/// <summary>
		/// Edits exactly one focused document in FDocWZ. Only an OK result reloads the list, and
		/// FilterHasChanged then tries to keep the same row focused.
		/// </summary>
		private void linkEditDocWZ_LinkClicked(object sender, EventArgs e)
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("955EA77D-91F7-446D-8F9E-25AAF1045145"))
                    return;
            if (grdDocuments.CurrentRowIndex < 0) return;
            if (grdDocuments.AreMultipleRowsSelected) return;

            using (FormEditCommon.FDocWZ edtDocWZ = new FormEditCommon.FDocWZ())
            {
                edtDocWZ.DocumentEdit(grdDocuments.CurrentRowId);
                if (edtDocWZ.ShowDialog() == DialogResult.OK)
                {
                    FilterHasChanged();
                }
            }
        }
		
		/// <summary>
		/// A row edit from any grid column is forwarded to the edit link handler, so it goes
		/// through the same permission and selection checks.
		/// </summary>
		private void EdytujDokDlaKtorejKolwiekKolumny(object sender, BaseClasses.RowEditEventArgs e)
		{
			linkEditDocWZ_LinkClicked(sender, e);
		}

		private void linkPrintDocWZ_LinkClicked(object sender, EventArgs e)
        {
            DelDocumentsWZ();
        }

        /// <summary>
        /// With several rows selected, all their ids go to DrukujWZ in one call. Otherwise only the
        /// focused id is sent. The grid is refreshed only when DrukujWZ returns true.
        /// </summary>
        private void DelDocumentsWZ()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("7DCFD0F2-F869-42CB-9ABD-3630895B9A34"))
                return;

            if (grdDocuments.AreMultipleRowsSelected)
            {
                if (FormEditCommon.Helpers.DokumentyMagazynowe.DrukujWZ(grdDocuments.SelectedRowsId))
                    TriggerAsyncDataRefresh();
            }
            else
            {
                if (FormEditCommon.Helpers.DokumentyMagazynowe.DrukujWZ(grdDocuments.CurrentRowId))
                    TriggerAsyncDataRefresh();
            }
        }

        /// <summary>
        /// Loads the focused document as a full DokumentWZ object and prints labels for it through
        /// a Drukarnia instance disposed afterwards. It does nothing for zero or multiple selected
        /// rows.
        /// </summary>
        private void DrukujCDokumentWydaniaZewnetrznego(object sender, EventArgs e)
        {
            if (grdDocuments.CurrentRowIndex < 0)
                return;
            if (grdDocuments.AreMultipleRowsSelected)
                return;

            DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ.DokumentWZ doc = DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ.DokumentWZ.WczytajDokument(grdDocuments.CurrentRowId);

            using (Drukarnia drukarnia = new Drukarnia())
                drukarnia.WydrukEtykiet(doc);
        }

        /// <summary>
        /// Uses the same permission as printing. Each selected id is saved to PDF by a separate
        /// ZapiszWZDoPDF call.
        /// </summary>
        private void linkExportToPdf_LinkClicked(object sender, EventArgs e)
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("7DCFD0F2-F869-42CB-9ABD-3630895B9A34"))
                return;
            if (grdDocuments.CurrentRowIndex >= 0)
            {
                if (grdDocuments.AreMultipleRowsSelected)
                {
                    foreach (int i in grdDocuments.SelectedRowsId)
                        FormEditCommon.Helpers.DokumentyMagazynowe.ZapiszWZDoPDF(i);
                }
                else
                    FormEditCommon.Helpers.DokumentyMagazynowe.ZapiszWZDoPDF(grdDocuments.CurrentRowId);
            }
        }

        /// <summary>
        /// The checks run in order: focused single row, permission, trial expiry, then ID_FAKTURY.
        /// A document that already has an invoice id shows a message and opens no editor, so one
        /// document cannot produce a second invoice here.
        /// </summary>
        private void linkInvoiceFS_LinkClicked(object sender, EventArgs e)
        {
            if (grdDocuments.CurrentRowIndex < 0)
                return;
            if (grdDocuments.AreMultipleRowsSelected)
                return;
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("345AD80B-D6BE-49D1-8F9E-25A4BAF1045C"))
                return;
            if (CCommonSettings.TestPeriodExpired)
            {
                BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo();
                return;
            }
            if (DataGettingHelper.IsNotNull(grdDocuments.CurrentRow["ID_FAKTURY"]))
            {
                DH.ShowInfo("Wybrany dokument był już wcześniej użyty do utworzenia FS lub FSH");
                return;
            }
            using (FormEditInvoice.FEdycjaFakturySprzedazy edtInv = new FormEditInvoice.FEdycjaFakturySprzedazy())
            {
                edtInv.UtworzFaktureDoWZ(grdDocuments.CurrentRowId);
                if (edtInv.ShowDialog() == DialogResult.OK)
                {
                    FilterHasChanged();
                }
            }
        }

        /// <summary>
        /// Same sequence as the invoice link, but it guards on ID_REC_SPRZEDAZY and opens the
        /// receipt editor prepared with UtworzParagonDoWZ.
        /// </summary>
        private void linkInvoiceFB_LinkClicked(object sender, EventArgs e)
        {
            if (grdDocuments.CurrentRowIndex < 0)
                return;
            if (grdDocuments.AreMultipleRowsSelected)
                return;
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("345AD80B-D6BE-49D1-8F9E-25A4BAF1045E"))
                return;
            if (CCommonSettings.TestPeriodExpired)
            {
                BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo();
                return;
            }
            if (DataGettingHelper.IsNotNull(grdDocuments.CurrentRow["ID_REC_SPRZEDAZY"]))
            {
                DH.ShowInfo("Wybrany dokument był już wcześniej użyty do utworzenia paragonu");
                return;
            }
            using (FormEditReceipt.FEdycjaParagonu edtRec = new FormEditReceipt.FEdycjaParagonu())
            {
                edtRec.UtworzParagonDoWZ(grdDocuments.CurrentRowId);
                if (edtRec.ShowDialog() == DialogResult.OK)
                {
                    FilterHasChanged();
                }
            }
        }

        /// <summary>
        /// Same sequence again, guarded by ID_RACHUNKU1, opening the bill editor prepared with
        /// UtworzRachunekDoWZ.
        /// </summary>
        private void linkInvoiceFK_LinkClicked(object sender, EventArgs e)
        {
            if (grdDocuments.CurrentRowIndex < 0)
                return;
            if (grdDocuments.AreMultipleRowsSelected)
                return;
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("345AD80B-D6BE-49D1-8F9E-25A4BAF1045D"))
                return;
            if (CCommonSettings.TestPeriodExpired)
            {
                BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo();
                return;
            }
            if (DataGettingHelper.IsNotNull(grdDocuments.CurrentRow["ID_RACHUNKU1"]))
            {
                DH.ShowInfo("Wybrany dokument był już wcześniej użyty do utworzenia rachunku");
                return;
            }
            using (FormEditReceipt.FEdycjaRachunku edtRachunek = new FormEditReceipt.FEdycjaRachunku())
            {
                edtRachunek.UtworzRachunekDoWZ(grdDocuments.CurrentRowId);
                if (edtRachunek.ShowDialog() == DialogResult.OK)
                {
                    FilterHasChanged();
                }
            }
        }

        #region Metody dodawania danych do kolumn

        /// <summary>
        /// The shared helper builds the document-list columns under the form's Guid. Layout is
        /// suspended while the columns are added.
        /// </summary>
        private void UtworzKolumnyDlaDokumentuPZWZ()
        {
            SuspendLayout();
            FormEditCommon.Helpers.GridColumnHelper.UtworzKolumnyDlaDokumentowPZWZ(grdDocuments, Guids.FDokumentyWZ);
            ResumeLayout();
        }

        #endregion

        #region Okienka wyboru kontrahenta, towaru id_towaru

        /// <summary>
        /// Called when a contractor is picked. It stores the id that the Filtr property reads,
        /// shows the company name in the text box, and starts an asynchronous reload.
        /// </summary>
        private void ustawKontrahenta(object sender, WyborKontrahentaEventArgs e)
        {
            m_IdKontrahent = e.Kontrahent.Id;
            txtCustomer.Text = e.Kontrahent.NazwaFirmy;
            TriggerAsyncDataRefresh();
        }

        #endregion

        private void txtCustomer_EditValueChanged(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AddCustomer();
        }

        /// <summary>
        /// Only letters, digits, Space, Backspace and Delete open the contractor picker, so
        /// navigation or modifier keys released in the box do nothing.
        /// </summary>
        private void txtCustomer_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((!char.IsLetterOrDigit((char)e.KeyValue))
                && (e.KeyCode != System.Windows.Forms.Keys.Space)
                && (e.KeyCode != System.Windows.Forms.Keys.Back)
                && (e.KeyCode != System.Windows.Forms.Keys.Delete))
                return;
            AddCustomer();
        }
        
        /// <summary>
        /// m_FormLoaded is set only after the base load finishes. RefreshData waits for this flag
        /// and for loaded settings before it queries anything.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            m_FormLoaded = true;
        }
        
    }
    }
