/*
 * Handles the commands of a form with several grids: orders in Va, advance invoices in bex, and a
 * third grid la that is configured and refreshed alongside them. Most methods check a HasAccessTo
 * permission key and a current row. Methods that create documents also check TestPeriodExpired,
 * then open a modal editor or call a helper. On success they set the OdswiezZamowienia,
 * OdswiezZaliczki and OdswiezKoncowe flags to choose which grids reload, and then call
 * StartujTimer or OdswiezDane. The interface members at the end rebuild grid layouts, restore
 * filter state from the per-user VirtualRegistry and restart the timer.
 */
using System;
using System.Windows.Forms;

namespace FormMain.Tabs.Fakturowanie
{

    public partial class FFakturyZaliczkowe : BaseNestedableForm, CommonClasses.Interfaces.IAfterSettingsChangeRefreshable, CommonClasses.Interfaces.INestedableForm, CommonClasses.Interfaces.INewDocument, CommonClasses.Interfaces.ISearchable
    {

        /// <summary>
        /// Creates the KSeF document for the advance invoice in the current bex row, after the
        /// consent check and two duplicate guards. The invoice is loaded once by CurrentRowId. The
        /// same fz object feeds every guard and the editor, so all checks look at the same
        /// document.
        /// </summary>
        private void UtworzDokumentKSeF()
        {
            // A negative index means no row is selected, so CurrentRowId would not point at an
            // invoice.
            if (this.bex.CurrentRowIndex < 0)
            {
                return;
            }
            var fz = DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.FakturaZaliczkowa.WczytajFakture(this.bex.CurrentRowId);
            // The consent check runs only while KSeF synchronization is enabled. With
            // synchronization off, a contractor whose ZgodaNaWysylkeKSeF is false can still reach
            // the editor. The duplicate guards below still apply.
            if(CommonClasses.KSeF.SynchronizationEnabled && !DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.Kontrahent(fz.Dokument.IDKontrahenta, false).ZgodaNaWysylkeKSeF)
            {
                BaseClasses.Helpers.DH.ShowInfo("Nie można wystawić dokumentu KSeF, gdyż kontrahent nie wyraził zgody na wysyłkę");
                return;
            }
            using (var dokumentyKSeF = new DatabaseLibraries.NavBDKSeFDokumentySprzedazy())
            {
                // The first guard looks for a linked KSeF record by the document's Guid.
                if (dokumentyKSeF.IstniejeDokumentKSeFDoDokumentu(fz.Dokument.Guid))
                {
                    BaseClasses.Helpers.DH.ShowInfo("Ten dokument sprzedaży już ma wystawiony dokument KSeF. Nie można wystawić kolejnego.");
                    return;
                }
                else if (BaseClasses.Helpers.StringHelper.IsNonEmptyString(BaseClasses.Helpers.DokumentSprzedazyDoKSeFHelper.KSeFDisplayNumber(fz.Dokument)))
                {
                    BaseClasses.Helpers.DH.ShowInfo("Ten dokument sprzedaży został wcześniej wystawiony w KSeF. Nie można wystawić kolejnego.");
                    return;
                }
            }
            // The lookup object is disposed before this editor opens. The editor is prepared by
            // UtworzDokumentKSeFDoFakturyZaliczkowej before it is shown.
            using (var edycjaKSeF = new FormEditCommon.KSeF.FEdycjaDokumentuKSeFv2())
            {
                edycjaKSeF.UtworzDokumentKSeFDoFakturyZaliczkowej(fz);
                // Only an OK result records the creation through bdh and reloads the data. Cancel
                // leaves nothing recorded.
                if (edycjaKSeF.ShowDialog(this) == DialogResult.OK)
                {
                    this.bdh.UtworzonoDokumentKSeF(fz.Dokument.ID);
                    this.OdswiezDane();
                }
            }
        }

        /// <summary>
        /// Clears the JestBlokadaWprowadzania bit on the current advance invoice. ZablokujZaliczke
        /// is the mirror that sets the bit.
        /// </summary>
        private void OdblokujZaliczke()
        {
            if (this.bex.CurrentRowIndex < 0)
            {
                return;
            }
            this.bdh.UstawPoleBitowe(this.bex.CurrentRowId, Localization.Database.CB.JestBlokadaWprowadzania, false);
            // Only the advance-invoice grid is flagged for reload. OdswiezDane is then called
            // directly rather than through the timer.
            this.OdswiezZamowienia = false;
            this.OdswiezZaliczki = true;
            this.OdswiezKoncowe = false;
            this.OdswiezDane();
        }

        /// <summary>
        /// Collects payment settlements for every selected advance invoice, lets the user enter
        /// amounts in a bulk dialog, and then records cash receipts. Only CurrentRowIndex is
        /// checked before the loop, but the loop walks all of SelectedDataRows.
        /// </summary>
        private void RozliczZaliczki()
        {
            if (this.bex.CurrentRowIndex < 0)
            {
                return;
            }

            System.Collections.Generic.List<FormEditCommon.Model.Rozliczenie> rozliczenia = new System.Collections.Generic.List<FormEditCommon.Model.Rozliczenie>();
            // Here id is the DataRow itself, not an identifier. Each field is read from it by a
            // column key.
            foreach (System.Data.DataRow id in this.bex.SelectedDataRows)
            {
                int idFaktury = BaseClasses.Helpers.DataGettingHelper.ToInt(id[Localization.Database.FZ.IDFaktury]);
                // The amount due comes from the WartoscBrutto column rounded to 2 places. The
                // WartoscBrutto property below is filled from NaleznoscWalutaSystemowa instead.
                decimal doZaplaty = BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(id[Localization.Database.FZ.WartoscBrutto], decimal.Zero, 2);
                // Rows with nothing to pay are skipped. For example, 0.003 rounds to 0.00 and a
                // negative 50.00 stays below zero, so neither row reaches the dialog.
                if (doZaplaty <= decimal.Zero)
                {
                    continue;
                }
                // Wplata starts at zero and the dialog fills it in. KasaID falls back to
                // DomyslnaKasa when IDMagazynu cannot be read. CustomData carries the order Guid
                // as a string, which is parsed back to a Guid after the dialog.
                FormEditCommon.Model.Rozliczenie rozliczenie = new FormEditCommon.Model.Rozliczenie
                {
                    DoDokumentuNumer = BaseClasses.Helpers.DataGettingHelper.ToString(id[Localization.Database.FZ.NumerFaktury]),
                    DoFakturyZaliczkowej = idFaktury,
                    IDPodmiotu = BaseClasses.Helpers.DataGettingHelper.ToInt(id[Localization.Database.FZ.IDPodmiotu]),
                    GuidLiniiNumeracji = BaseClasses.Helpers.DataGettingHelper.ToGuid(id[Localization.Database.FZ.GuidLiniiNumeracji], (object)null),
                    IDKontrahenta = BaseClasses.Helpers.DataGettingHelper.ToInt(id[Localization.Database.FZ.IDKontrahenta]),
                    SymbolWaluty = BaseClasses.Helpers.DataGettingHelper.ToUpperString(id[Localization.Database.FZ.Waluta], string.Empty),
                    KursWaluty = BaseClasses.Helpers.DataGettingHelper.ToDecimal(id[Localization.Database.FZ.KursWaluty]),
                    WartoscBrutto = BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(id[Localization.Database.FZ.NaleznoscWalutaSystemowa], 2),
                    WartoscZaplacona = this.bdh.IleZaplacono(idFaktury),
                    WartoscDoZaplaty = doZaplaty,
                    Wplata = decimal.Zero,
                    KasaID = BaseClasses.Helpers.DataGettingHelper.ToInt(id[Localization.Database.FZ.IDMagazynu], BaseClasses.CCommonSettings.DomyslnaKasa),
                    Tytul = string.Format("Zap. na: {0}", id[Localization.Database.FZ.NumerFaktury]),
                    CustomData = BaseClasses.Helpers.DataGettingHelper.ToString(id[Localization.Database.FZ.BDGuidZamowienia])
                };
                rozliczenia.Add(rozliczenie);
            }

            // When every selected row was skipped, or none was selected, an info message is shown
            // instead of the dialog.
            if (rozliczenia.Count > 0)
            {
                using (FormMain.Dialogi.FRozliczenieZbiorowe F = new FormMain.Dialogi.FRozliczenieZbiorowe(rozliczenia))
                {
                    if (F.ShowDialog() == DialogResult.OK)
                    {
                        foreach (FormEditCommon.Model.Rozliczenie pozycja in F.Model)
                        {
                            // Items the user left at zero get no KP document and no payment-status
                            // update.
                            if (pozycja.Wplata > decimal.Zero)
                            {
                                // The KP document is created first, because printing needs its
                                // Dokument.ID.
                                var kpkw = FormEditCommon.Helpers.DokumentyKasowe.UtworzKP(pozycja);
                                if (F.DrukujKPKW)
                                {
                                    FormEditCommon.Helpers.DokumentyKasowe.DrukujKP(kpkw.Dokument.ID);
                                }
                                // DoFakturyZaliczkowej is read with .Value. It was set from
                                // idFaktury when the list was built.
                                DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.FakturaZaliczkowa.UstawStanZaplaty(pozycja.DoFakturyZaliczkowej.Value);
                                // The order's payment status is recalculated after the invoice's,
                                // using the Guid taken back out of CustomData.
                                using (var zamowienia = new DatabaseLibraries.NavBDFakZalZamowienie())
                                {
                                    zamowienia.UstawStanZaplaty(BaseClasses.Helpers.DataGettingHelper.ToGuid((object)pozycja.CustomData, (object)null));
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                BaseClasses.Helpers.DH.ShowInfo(Localization.Database.CB.NieWybranoDokWeWlasciwymStanie);
            }
            // These lines run in every case: after OK, after cancel, and after the empty-selection
            // message.
            this.bdr = true;
            this.StartujTimer();
        }

        /// <summary>
        /// Deletes the current advance invoice. Optionally it also deletes its corrections, cash
        /// documents and stock documents, then updates the order's payment state and writes a
        /// history entry.
        /// </summary>
        private void UsunZaliczke()
        {
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("dodfzusuniecie"))
            {
                return;
            }
            if (this.bex.CurrentRowIndex < 0)
            {
                return;
            }
            Guid idzam = BaseClasses.Helpers.DataGettingHelper.ToGuid(this.bex.CurrentRow[Localization.Database.FZ.BDGuidZamowienia], (object)null);
            // If a final invoice already exists for the order, the user must confirm. Only an
            // explicit No stops here.
            if (this.bdg.IstniejeKoncowaDoZamowienia(idzam) && BaseClasses.Helpers.DH.ShowYesNoQuestion(Localization.Database.FZ.ZaWymaganyUsunacTezFakKonc) == DialogResult.No)
            {
                return;
            }
            int id = this.bex.CurrentRowId;
            // These values are read from the row before the deletion dialog, because the row data
            // is no longer relied on once UsunFakture has run.
            bool maZastawionaNaleznosc = (bool)this.bex.CurrentRow[Localization.Database.FZ.CzyMaZastawionaNaleznosc];
            var czyRozliczona = BaseClasses.Helpers.DataGettingHelper.ToNullableBool(this.bex.CurrentRow[Localization.Database.FK.CzyRoz]);
            // A null CzyRoz counts as not settled. Only a stored true blocks deletion.
            if (czyRozliczona.HasValue && czyRozliczona.Value)
            {
                BaseClasses.Helpers.DH.ShowInfo(Localization.Database.FZ.StanRozliczeniaToOplacona);
                return;
            }
            // KorektyVisible lets the deletion dialog offer the UsunKorekty choice that is checked
            // below.
            FormMain.Dialogi.DeleteOptions opcje = new FormMain.Dialogi.DeleteOptions
            {
                KorektyVisible = true
            };
            using (FormMain.Dialogi.FUsuwanieDokumentu usuwanie = new FormMain.Dialogi.FUsuwanieDokumentu(Localization.Database.FZ.UsunTylkoFaktureZaliczkowa, opcje))
            {
                // Only DialogResult.Yes proceeds. Any other result leaves everything untouched.
                if (usuwanie.ShowDialog() == DialogResult.Yes)
                {
                    this.bdh.UsunFakture(id);

                    // Corrections are removed only when the invoice has a pledged receivable and
                    // the user ticked UsunKorekty.
                    if (maZastawionaNaleznosc && usuwanie.UsunKorekty)
                    {
                        using (DatabaseLibraries.NavBDKorektyFakturSprzedazy korekty = new DatabaseLibraries.NavBDKorektyFakturSprzedazy(string.Empty))
                        {
                            // The correction IDs are looked up by the invoice id after UsunFakture
                            // has already run, so this lookup must not depend on the invoice row
                            // still existing.
                            var korektyDoZaliczki = DatabaseLibraries.DatabaseObjectProvider.Helpers.FakturyZaliczkoweHelper.DajKorektyDoZaliczki(id);
                            foreach (var idKorekty in korektyDoZaliczki)
                            {
                                // Each correction is deleted with the same cash and stock document
                                // choices the user made for the invoice.
                                FormEditCommon.Helpers.KorektySprzedazy.UsunKorekte(idKorekty, usuwanie.UsunDokumentyKasowe, usuwanie.UsunDokumentyMagazynowe);
                            }
                        }
                    }

                    // Cash documents for the invoice are handled last among the deletions. The
                    // UsunDokumentyKasowe choice is passed through.
                    FormEditCommon.Helpers.DokumentyKasowe.Usun(BaseClasses.Enums.RodzajDokumentu.FakturaZaliczkowa, id, usuwanie.UsunDokumentyKasowe);
                    // The order's payment state is recalculated from idzam, which was captured
                    // before the deletion.
                    bdq.UstawStanZaplaty(idzam);
                    bdr = true;
                    this.OdswiezZamowienia = false;
                    this.OdswiezZaliczki = true;
                    this.OdswiezKoncowe = false;
                    // The history entry is saved with the id captured before the deletion.
                    BaseClasses.AuditorHolder.Auditor.SaveHistory(id, HistoryObjectNames.FAKTURYZALICZKOWANR, BaseClasses.Enums.HistoryOfChangesOperation.Delete);
                    this.StartujTimer();
                }
            }
        }

        /// <summary>
        /// Opens the contractor picker. The selection arrives through the WyborKontrahenta event,
        /// which is wired to this form's handler only for the lifetime of the dialog.
        /// </summary>
        private void WybierzKontrahenta()
        {
            using (DialogsCommon.FWyborKontrahenta F = new DialogsCommon.FWyborKontrahenta())
            {
                F.WyborKontrahenta += this.OnBaseDocumentPerson_WyborKontrahenta;
                F.ShowDialog(this);
            }
        }

        /// <summary>
        /// Works like WybierzKontrahenta, but for a company: the selection arrives through the
        /// WyborFirmy event.
        /// </summary>
        private void WybierzFirme()
        {
            using (DialogsCommon.FWyborFirmy F = new DialogsCommon.FWyborFirmy())
            {
                F.WyborFirmy += this.OnBaseDocumentPerson_WyborPodmiotu;
                F.ShowDialog(this);
            }
        }

        /// <summary>
        /// Sends the current advance invoice by e-mail. Grids are flagged for refresh only when the
        /// helper reports success.
        /// </summary>
        private void WyslijZaliczkeMailem()
        {
            if (this.bex.CurrentRowIndex < 0)
            {
                return;
            }
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("drukwysyfz"))
            {
                return;
            }
            // The delivery choice is built from all selected rows, while the send call below uses
            // only CurrentRowId.
            var odbiorca = DialogsCommon.FPotwierdzenieWysylki.PobierzSposobWysylki(this.bex.SelectedDataRows);
            if (FormEditCommon.Helpers.FakturyZaliczkowe.WyslijMailem(this.bex.CurrentRowId, odbiorca))
            {
                this.bdr = true;
                this.OdswiezZamowienia = false;
                this.OdswiezZaliczki = true;
                this.OdswiezKoncowe = false;
                this.StartujTimer();
            }
        }

        /// <summary>
        /// Opens the editor for another advance invoice on the same order as the current bex row.
        /// </summary>
        private void DodajKolejnaZaliczke()
        {
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("dodfzobsluga"))
            {
                return;
            }
            if (this.bex.CurrentRowIndex < 0)
            {
                return;
            }
            if (BaseClasses.CCommonSettings.TestPeriodExpired)
            {
                BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo();
                return;
            }
            // The final-invoice check uses BDGuidZamowienia, while the new advance below is
            // created from BDGuidFakturowania.
            if (this.bdg.IstniejeKoncowaDoZamowienia(BaseClasses.Helpers.DataGettingHelper.ToGuid(this.bex.CurrentRow[Localization.Database.FZ.BDGuidZamowienia], (object)null)))
            {
                // Unlike the final-invoice commands, this case does not offer a choice: an
                // existing final invoice always blocks a new advance.
                BaseClasses.Helpers.DH.ShowInfo(Localization.Database.EKFz.BrakProdNieWystZalFakt);
                return;
            }
            using (FormEditInvoice.FEdycjaFakturyZaliczkowej F = new FormEditInvoice.FEdycjaFakturyZaliczkowej())
            {
                F.NowaZaliczkaDoZamowienia(BaseClasses.Helpers.DataGettingHelper.ToGuid(this.bex.CurrentRow[Localization.Database.FZ.BDGuidFakturowania], (object)null));
                if (F.ShowDialog(this) == DialogResult.OK)
                {
                    // On OK, the ha tab is selected and the new DocumentID is stored in bdt with
                    // bdn set, before the timer is started.
                    this.ga.SelectedTabPage = this.ha;
                    this.bdt = F.DocumentID;
                    this.bdn = true;
                    this.OdswiezZamowienia = false;
                    this.OdswiezZaliczki = true;
                    this.OdswiezKoncowe = false;
                    this.StartujTimer();
                }
            }
        }

        /// <summary>
        /// Issues a final invoice for the order of the current advance invoice.
        /// </summary>
        private void WystawKoncowaDoZaliczki()
        {
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("dodfzobsluga"))
            {
                return;
            }
            if (this.bex.CurrentRowIndex < 0)
            {
                return;
            }
            if (BaseClasses.CCommonSettings.TestPeriodExpired)
            {
                BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo();
                return;
            }
            // When a final invoice already exists, only Yes continues. No and Cancel both stop.
            if (this.bdg.IstniejeKoncowaDoZamowienia(BaseClasses.Helpers.DataGettingHelper.ToGuid(this.bex.CurrentRow[Localization.Database.FZ.BDGuidZamowienia], (object)null)) && BaseClasses.Helpers.DH.ShowYesNoCancelQuestion(Localization.Database.EKFz.JuzWystKonczFakzusunFaktKonc) != DialogResult.Yes)
            {
                return;
            }
            using (var F = new FormEditInvoice.FEdycjaFakturyKoncowej())
            {
                F.NowaKoncowaDoZamowienia(BaseClasses.Helpers.DataGettingHelper.ToGuid(this.bex.CurrentRow[Localization.Database.FZ.BDGuidZamowienia], (object)null));
                if (F.ShowDialog(this) == DialogResult.OK)
                {
                    // Both the advance grid and the third grid are flagged here.
                    // WystawKoncowaDoZamowienia flags only the third grid.
                    this.ga.SelectedTabPage = this.ka;
                    this.bds = F.DocumentID;
                    this.bdm = true;
                    this.OdswiezZamowienia = false;
                    this.OdswiezZaliczki = true;
                    this.OdswiezKoncowe = true;
                    this.StartujTimer();
                }
            }
        }

        /// <summary>
        /// Opens a sales correction for the current advance invoice, but only when it is the latest
        /// advance for its BDGuidFakturowania.
        /// </summary>
        private void KorektaZaliczki()
        {
            if (this.bex.CurrentRowIndex < 0)
            {
                return;
            }
            if (BaseClasses.CCommonSettings.TestPeriodExpired)
            {
                BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo();
                return;
            }
            int id = this.bex.CurrentRowId;
            bool maZastawionaNaleznosc = (bool)this.bex.CurrentRow[Localization.Database.FZ.CzyMaZastawionaNaleznosc];
            var ostatniaZaliczka = DatabaseLibraries.DatabaseObjectProvider.Helpers.FakturyZaliczkoweHelper.DajOstatniaZaliczke(BaseClasses.Helpers.DataGettingHelper.ToGuid(this.bex.CurrentRow[Localization.Database.FZ.BDGuidFakturowania], (object)null));
            // A null result means no latest advance was found. A different ID means a newer
            // advance exists. Both cases show the same message.
            if (ostatniaZaliczka == null || ostatniaZaliczka.ID != id)
            {
                BaseClasses.Helpers.DH.ShowInfo(Localization.Database.FZ.KorektaJestDostePoOstZal);
                return;
            }
            // An invoice with a pledged receivable needs extra confirmation. An explicit No stops
            // here.
            if (maZastawionaNaleznosc && BaseClasses.Helpers.DH.ShowYesNoQuestion(Localization.Database.EKFz.BlokPowiazFak) == DialogResult.No)
            {
                return;
            }
            using (FormEditCore.FKorektaSprzedazy F = new FormEditCore.FKorektaSprzedazy())
            {
                F.NowaKorektaDoFakturyZaliczkowej(id);
                // The dialog result is ignored, so the data reloads even when the correction was
                // cancelled.
                F.ShowDialog();
            }
            // The refresh flags are not set here, so OdswiezDane uses whatever values the previous
            // command left.
            this.OdswiezDane();
        }

        /// <summary>
        /// Sets the JestBlokadaWprowadzania bit, mirroring OdblokujZaliczke, and reloads only the
        /// advance grid.
        /// </summary>
        private void ZablokujZaliczke()
        {
            if (this.bex.CurrentRowIndex < 0)
            {
                return;
            }
            this.bdh.UstawPoleBitowe(this.bex.CurrentRowId, Localization.Database.CB.JestBlokadaWprowadzania, true);
            this.OdswiezZamowienia = false;
            this.OdswiezZaliczki = true;
            this.OdswiezKoncowe = false;
            this.OdswiezDane();
        }

        /// <summary>
        /// Exports the current advance invoice to PDF. No grid is refreshed afterwards.
        /// </summary>
        private void ZapiszZaliczkeDoPDF()
        {
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("drukfinazliczki"))
            {
                return;
            }
            if (this.bex.CurrentRowIndex < 0)
            {
                return;
            }

            FormEditCommon.Helpers.FakturyZaliczkowe.ZapiszDoPDF(this.bex.CurrentRowId);
        }

        /// <summary>
        /// Prints the current order from the Va grid. Only the order grid reloads, and only when
        /// the helper returns true.
        /// </summary>
        private void DrukujZamowienie()
        {
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("druksufz"))
            {
                return;
            }

            if (this.Va.CurrentRowIndex < 0)
            {
                return;
            }

            if (FormEditCommon.Helpers.ZamowieniaDoZaliczki.Drukuj(this.Va.CurrentRowId))
            {
                this.OdswiezZamowienia = true;
                this.OdswiezZaliczki = false;
                this.OdswiezKoncowe = false;
                this.OdswiezDane();
            }
        }

        /// <summary>
        /// Edits the current order. On OK, its id is kept in bdu with bdo set, and only the order
        /// grid is flagged.
        /// </summary>
        private void EdytujZamowienie()
        {
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("dodsuobsluga"))
            {
                return;
            }
            if (this.Va.CurrentRowIndex < 0)
            {
                return;
            }
            if (FormEditCommon.Helpers.ZamowieniaDoZaliczki.Edytuj(this.Va.CurrentRowId) == DialogResult.OK)
            {
                // CurrentRowId is read again after the dialog closes. It still refers to the
                // edited row, because nothing here moves the selection.
                this.bdu = this.Va.CurrentRowId;
                this.bdo = true;
                this.OdswiezZamowienia = true;
                this.OdswiezZaliczki = false;
                this.OdswiezKoncowe = false;
                this.StartujTimer();
            }
        }

        private void NowaZaliczka()
        {
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("dodfzobsluga"))
            {
                return;
            }
            if (BaseClasses.CCommonSettings.TestPeriodExpired)
            {
                BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo();
                return;
            }
        }

        /// <summary>
        /// Creates a new order. DocumentNew must run before ShowDialog so the editor starts empty.
        /// </summary>
        private void NoweZamowienie()
        {
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("dodfzobsluga"))
            {
                return;
            }
            if (BaseClasses.CCommonSettings.TestPeriodExpired)
            {
                BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo();
                return;
            }
            using (FormEditInvoice.FEdycjaZamowienia F = new FormEditInvoice.FEdycjaZamowienia())
            {
                F.DocumentNew();
                if (F.ShowDialog(this) == DialogResult.OK)
                {
                    // On OK, the ja tab is selected and the new order's DocumentID is stored in
                    // bdu.
                    this.ga.SelectedTabPage = this.ja;
                    this.bdu = F.DocumentID;
                    this.bdo = true;
                    this.OdswiezZamowienia = true;
                    this.OdswiezZaliczki = false;
                    this.OdswiezKoncowe = false;
                    this.StartujTimer();
                }
            }
        }

        /// <summary>
        /// Deletes the current order. This is refused while advance invoices still exist for its
        /// BDGuidFakturowania.
        /// </summary>
        private void UsunZamowienie()
        {
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("dodfzusuniecie"))
            {
                return;
            }
            if (this.Va.CurrentRowIndex < 0)
            {
                return;
            }
            int id = this.Va.CurrentRowId;
            // The Guid column is passed as its string form.
            if (this.bdq.IstniejaZaliczkiDoZamowienia(this.Va.CurrentRow[Localization.Database.SZ.BDGuidFakturowania].ToString()))
            {
                BaseClasses.Helpers.DH.ShowInfo(Localization.Database.OZ.NieMoznaUsunacSungdysaZaliczki);
                return;
            }
            // The two false arguments configure the deletion dialog for this simpler case, which
            // does not ask about cash or stock documents.
            using (FormMain.Dialogi.FUsuwanieDokumentu usuwanie = new FormMain.Dialogi.FUsuwanieDokumentu(Localization.Database.OZ.UsunTylkoZamowienieDoZaliczki, false, false))
            {
                if (usuwanie.ShowDialog() == DialogResult.Yes)
                {
                    // After the order row is deleted, its id is unlinked from proforma invoices
                    // and from work orders, each through its own short-lived database object.
                    this.bdq.UsunZamowienie(id);
                    using (DatabaseLibraries.NavBDFakturyProforma proformy = new DatabaseLibraries.NavBDFakturyProforma())
                    {
                        proformy.UsunPowiazanieZamowienia(id);
                    }
                    using (DatabaseLibraries.NavBDZlecenia zlecenia = new DatabaseLibraries.NavBDZlecenia(true))
                    {
                        zlecenia.UsunPowiazanieZamowienia(id);
                    }
                    this.bdr = true;
                    this.OdswiezZamowienia = true;
                    this.OdswiezZaliczki = false;
                    this.OdswiezKoncowe = false;
                    // The history entry is saved with the id captured before the deletion.
                    BaseClasses.AuditorHolder.Auditor.SaveHistory(id, HistoryObjectNames.ZAMOWIENIEDOZALICZKI, BaseClasses.Enums.HistoryOfChangesOperation.Delete);
                    StartujTimer();
                }
            }
        }

        /// <summary>
        /// Sends the current order by e-mail. Only the order grid reloads, and only after a
        /// successful send.
        /// </summary>
        private void WyslijZamowienieMailem()
        {
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("drukwysyfz"))
            {
                return;
            }
            if (this.Va.CurrentRowIndex < 0)
            {
                return;
            }
            if (FormEditCommon.Helpers.ZamowieniaDoZaliczki.WyslijMailem(this.Va.CurrentRowId))
            {
                this.bdr = true;
                this.OdswiezZamowienia = true;
                this.OdswiezZaliczki = false;
                this.OdswiezKoncowe = false;
                this.StartujTimer();
            }
        }

        /// <summary>
        /// Issues a final invoice directly from the current order in Va.
        /// </summary>
        private void WystawKoncowaDoZamowienia()
        {
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("dodfzobsluga"))
            {
                return;
            }
            if (this.Va.CurrentRowIndex < 0)
            {
                return;
            }
            if (BaseClasses.CCommonSettings.TestPeriodExpired)
            {
                BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo();
                return;
            }
            // A gross value that rounds to zero at 2 places blocks the command. For example, 0.003
            // becomes 0.00 and is refused, while 12.34 passes. Negative values are not caught by
            // this equality test.
            if (BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(this.Va.CurrentRow[Localization.Database.SZ.WartoscBruttoWWalucieDokumentu], 2) == decimal.Zero)
            {
                BaseClasses.Helpers.DH.ShowInfo(Localization.Database.OZ.NieMogWystSkapo);
                return;
            }
            // Same rule as WystawKoncowaDoZaliczki: an existing final invoice needs an explicit
            // Yes to continue.
            if (this.bdg.IstniejeKoncowaDoZamowienia(BaseClasses.Helpers.DataGettingHelper.ToGuid(this.Va.CurrentRow[Localization.Database.SZ.BDGuidFakturowania], (object)null)) && BaseClasses.Helpers.DH.ShowYesNoCancelQuestion(Localization.Database.EKFz.JuzWystKonczFakzusunFaktKonc) != DialogResult.Yes)
            {
                return;
            }
            using (FormEditInvoice.FEdycjaFakturyKoncowej F = new FormEditInvoice.FEdycjaFakturyKoncowej())
            {
                F.NowaKoncowaDoZamowienia(BaseClasses.Helpers.DataGettingHelper.ToGuid(this.Va.CurrentRow[Localization.Database.SZ.BDGuidFakturowania], (object)null));
                if (F.ShowDialog(this) == DialogResult.OK)
                {
                    // On OK, the ka tab is selected and the new DocumentID is stored in bds with
                    // bdm set. Only the third grid is flagged.
                    this.ga.SelectedTabPage = this.ka;
                    this.bds = F.DocumentID;
                    this.bdm = true;
                    this.OdswiezZamowienia = false;
                    this.OdswiezZaliczki = false;
                    this.OdswiezKoncowe = true;
                    this.StartujTimer();
                }
            }
        }

        /// <summary>
        /// Issues an advance invoice from the current order. It uses the same zero-value guard as
        /// WystawKoncowaDoZamowienia.
        /// </summary>
        private void WystawZaliczkeDoZamowienia()
        {
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("dodfzobsluga"))
            {
                return;
            }
            if (this.Va.CurrentRowIndex < 0)
            {
                return;
            }
            if (BaseClasses.CCommonSettings.TestPeriodExpired)
            {
                BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo();
                return;
            }
            if (BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(this.Va.CurrentRow[Localization.Database.SZ.WartoscBruttoWWalucieDokumentu], 2) == decimal.Zero)
            {
                BaseClasses.Helpers.DH.ShowInfo(Localization.Database.OZ.NieMogWystSkapo);
                return;
            }
            // Here an existing final invoice always blocks, with no option to continue.
            if (this.bdg.IstniejeKoncowaDoZamowienia(BaseClasses.Helpers.DataGettingHelper.ToGuid(this.Va.CurrentRow[Localization.Database.SZ.BDGuidFakturowania], (object)null)))
            {
                BaseClasses.Helpers.DH.ShowInfo(Localization.Database.EKFz.BrakProdNieWystZalFakt);
                return;
            }
            using (FormEditInvoice.FEdycjaFakturyZaliczkowej F = new FormEditInvoice.FEdycjaFakturyZaliczkowej())
            {
                F.NowaZaliczkaDoZamowienia(BaseClasses.Helpers.DataGettingHelper.ToGuid(this.Va.CurrentRow[Localization.Database.SZ.BDGuidFakturowania], (object)null));
                // This dialog is shown without an owner, unlike the other editors in this file.
                if (F.ShowDialog() == DialogResult.OK)
                {
                    this.ga.SelectedTabPage = this.ha;
                    this.bdt = F.DocumentID;
                    this.bdn = true;
                    this.OdswiezZamowienia = false;
                    this.OdswiezZaliczki = true;
                    this.OdswiezKoncowe = false;
                    this.StartujTimer();
                }
            }
        }

        /// <summary>
        /// Exports the current order to PDF. Like ZapiszZaliczkeDoPDF, it changes no refresh flags.
        /// </summary>
        private void ZapiszZamowienieDoPDF()
        {
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("drukfinazliczki"))
            {
                return;
            }
            if (this.Va.CurrentRowIndex < 0)
            {
                return;
            }
            FormEditCommon.Helpers.ZamowieniaDoZaliczki.ZapiszDoPDF(this.Va.CurrentRowId);
        }

        #region " Regiony interfejsu "

        /// <summary>
        /// SaveSettings runs first so the current layout is kept before IniciujGridyFaktur rebuilds
        /// the grids. LoadSettings then reapplies it, and each grid's layout is refreshed.
        /// </summary>
        public void SettingsChanged()
        {
            this.SaveSettings();
            this.IniciujGridyFaktur();
            this.LoadSettings();
            this.la.RefreshLayout();
            this.bex.RefreshLayout();
            this.Va.RefreshLayout();
        }

        /// <summary>
        /// Reloads data on request, but only when global refresh is not disabled and bdp is true.
        /// Otherwise the call does nothing.
        /// </summary>
        public void RefreshData(object parameters = null)
        {
            if (BaseClasses.CCommonSettings.DisableDataRefresh)
            {
                return;
            }
            if (this.bdp)
            {
                // A null or non-filter parameter takes the else branch and simply starts the
                // timer.
                if(parameters is BaseClasses.Filters.CFiltrFaktur Fil)
                {
                    // beu is disabled for every CFiltrFaktur, even one that matches neither branch
                    // below. Such a filter does nothing further.
                    this.beu.Enabled = false;
                    if (Fil.StatusTerminowosc == BaseClasses.Enums.Filtr.Status.Aktywny && Fil.Terminowosc == BaseClasses.Enums.Filtr.Terminowosc.Przeterminowane)
                    {
                        // The overdue case returns without starting the timer.
                        this.dds();
                        return;
                    }
                    if (Fil.StatusRozliczenie == BaseClasses.Enums.Filtr.Status.Aktywny)
                    {
                        // The settlement case runs ddr and then starts the timer.
                        this.ddr();
                        this.StartujTimer();
                        return;
                    }
                }
                else
                {
                    this.StartujTimer();
                }
            }
        }

        /// <summary>
        /// Restores grid settings and filter state. bdi stays true for the whole load and is reset
        /// just before the layout adjustment and the timer start.
        /// </summary>
        public void LoadSettings()
        {
            this.bdi = true;
            this.Va.LoadSettings();
            this.Va.DisablePortioning();
            this.la.LoadSettings();
            this.la.DisablePortioning();
            this.bex.LoadSettings();
            this.bex.DisablePortioning();
            // XLSX export is enabled on all three grids only for users with this permission.
            if (BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("eksportfz"))
            {
                this.Va.EnableExportToXlsx();
                this.bex.EnableExportToXlsx();
                this.la.EnableExportToXlsx();
            }

            // The pledged-receivable column is positioned and the KSeF columns are moved to the
            // end, on la and bex only. Va is left as loaded.
            FormEditCommon.Helpers.GridColumnHelper.SafeMoveColumn(la, "CzyMaZastawionaNaleznosc", Localization.Database.FZ.CzyMaZastawionaNaleznosc);
            FormEditCommon.Helpers.GridColumnHelper.MoveKSEFColumnsToEnd(la);

            FormEditCommon.Helpers.GridColumnHelper.SafeMoveColumn(this.bex, "CzyMaZastawionaNaleznosc", Localization.Database.FZ.CzyMaZastawionaNaleznosc);
            FormEditCommon.Helpers.GridColumnHelper.MoveKSEFColumnsToEnd(bex);

            // The filter switches, dates and checkboxes come from the per-user virtual registry
            // key for this tab, each with a default when the value is missing.
            using (Registry.VirtualRegistry rejestr = new Registry.VirtualRegistry(Registry.RegistryLocation.CurrentUserPath, Localization.Database.Registry.PathSubKeyXtraTab_Fakturowanie))
            {
                this.mb.FilterOn = rejestr.GetBool(Localization.Database.Registry.FilterBox5Filter1On, false);
                this.zb.FilterOn = rejestr.GetBool(Localization.Database.Registry.FilterBox5Filter2On, false);
                this.xb.FilterOn = rejestr.GetBool(Localization.Database.Registry.FilterBox5Filter3On, false);
                // Missing dates default to today. .Date removes any time of day that was stored.
                this.nb.DateTime = rejestr.GetDate(Localization.Database.Registry.FilterBox5Filter2From, DateTime.Today).Date;
                this.ob.DateTime = rejestr.GetDate(Localization.Database.Registry.FilterBox5Filter2To, DateTime.Today).Date;
                this.ber.FilterOn = rejestr.GetBool(Localization.Database.Registry.FiltrBox1Filter3On, false);
                this.bet.FilterOn = rejestr.GetBool(Localization.Database.Registry.FiltrBox1Filter5On, false);
                this.Y.FilterOn = rejestr.GetBool(Localization.Database.Registry.FiltrBox1Filter1On, false);
                this.bes.FilterOn = rejestr.GetBool(Localization.Database.Registry.FiltrBox1Filter4On, false);
                this.da.DateTime = rejestr.GetDate(Localization.Database.Registry.FiltrBox1Filter1From, DateTime.Today).Date;
                this.ea.DateTime = rejestr.GetDate(Localization.Database.Registry.FiltrBox1Filter4From, DateTime.Today).Date;

                this.beh.Checked = rejestr.GetBool(Localization.Database.Registry.CheckBox7, false);
                this.bei.Checked = rejestr.GetBool(Localization.Database.Registry.CheckBox8, false);
                this.na.FilterOn = rejestr.GetBool(Localization.Database.Registry.FilterBox4Filter1On, false);
                this.gb.FilterOn = rejestr.GetBool(Localization.Database.Registry.FilterBox4Filter2On, false);
                this.Fa.FilterOn = rejestr.GetBool(Localization.Database.Registry.FilterBox4Filter3On, false);
                this.Da.FilterOn = rejestr.GetBool(Localization.Database.Registry.FilterBox3Filter1On, false);
                this.ya.FilterOn = rejestr.GetBool(Localization.Database.Registry.FilterBox3Filter2On, false);
                this.Aa.FilterOn = rejestr.GetBool(Localization.Database.Registry.FilterBox3Filter3On, false);
                this.oa.DateTime = rejestr.GetDate(Localization.Database.Registry.FilterBox4Filter1From, DateTime.Today).Date;
                this.pa.DateTime = rejestr.GetDate(Localization.Database.Registry.FilterBox4Filter3From, DateTime.Today).Date;
                this.ib.Checked = rejestr.GetBool(Localization.Database.Registry.Checkbox1, false);
                this.hb.Checked = rejestr.GetBool(Localization.Database.Registry.CheckBox5, false);
                this.Ha.Checked = rejestr.GetBool(Localization.Database.Registry.CheckBox2, false);
                this.Ga.Checked = rejestr.GetBool(Localization.Database.Registry.CheckBox4, false);
                this.Ba.Checked = rejestr.GetBool(Localization.Database.Registry.CheckBox3, false);
                this.Ca.Checked = rejestr.GetBool(Localization.Database.Registry.CheckBox6, false);
                // A missing key yields -1, so nothing is restored. A stored id such as 42 whose
                // contractor no longer exists fails IstniejeKontrahent and is also skipped.
                int id = rejestr.GetInt(Localization.Database.Registry.KontrahentID, -1);
                if (id > 0 && DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.IstniejeKontrahent(id))
                {
                    this.UstawKontrahenta(DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.Kontrahent(id, false));
                }
                // The company is restored the same way: only a positive id that still exists is
                // applied.
                int pid = rejestr.GetInt(Localization.Database.Registry.PodmiotID, -1);
                if (pid > 0 && DatabaseLibraries.DatabaseObjectProvider.Helpers.PodmiotyHelper.IstniejePodmiot(pid))
                {
                    this.UstawPodmiot(DatabaseLibraries.DatabaseObjectProvider.Helpers.PodmiotyHelper.DajPodmiot(pid));
                }
            }
            // UpdateState runs on each filter box after the registry values are applied, so the
            // boxes reflect the restored FilterOn values.
            this.mb.UpdateState();
            this.zb.UpdateState();
            this.xb.UpdateState();
            this.ber.UpdateState();
            this.bet.UpdateState();
            this.Y.UpdateState();
            this.bes.UpdateState();
            this.na.UpdateState();
            this.gb.UpdateState();
            this.Fa.UpdateState();
            this.Da.UpdateState();
            this.ya.UpdateState();
            this.Aa.UpdateState();
            this.bdi = false;
            // This runs after bdi is cleared, followed by StartujTimer.
            this.UstawPozycjeKontrolekPrawejKolumny();
            this.StartujTimer();
        }
        #endregion

    }
}
