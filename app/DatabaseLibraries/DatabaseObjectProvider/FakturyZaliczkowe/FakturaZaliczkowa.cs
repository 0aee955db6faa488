/*
 * Wraps an advance invoice record (CFakturaZaliczkowa) with static loading and saving, a
 * payment-state call and the data a KSeF export reads. Loading reads the main row, looks up the
 * order by its Guid, then reads the order lines, the advance lines and the earlier advances.
 * Saving calls WczytajPozycjeZaliczki, copies the calculator totals into the invoice and writes
 * the main row, then rewrites the earlier advances, order lines and advance payments, each keyed
 * by the invoice Guid; it then audits the change and reloads the invoice. Unlike the final invoice
 * wrapper, the parameterless constructor creates an empty record, so Dokument is set from the
 * start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using BaseClasses.Interfaces.Entities;
using BaseClasses.Helpers;
using BaseClasses.Models.KSeF;

using DatabaseLibraries.Enums;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using BaseClasses;
using BaseClasses.Enums;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
    public class FakturaZaliczkowa : IDokument<CFakturaZaliczkowa>, IDokumentDoKSeF<CFakturaZaliczkowa>, IDokumentDoKSeF
    {
        #region Logic

        public FakturaZaliczkowa()
        {
            this.dokument = new CFakturaZaliczkowa();
        }

        public FakturaZaliczkowa(CFakturaZaliczkowa dokument)
        {
            this.dokument = dokument;
        }

        #endregion

        #region Fields

        private CFakturaZaliczkowa dokument;
        public CFakturaZaliczkowa Dokument
        {
            get { return dokument; }
        }

        #endregion

        #region Static Methods

        public static void UstawStanZaplaty(int idFaktury)
        {
            using (NavBDFakZalFakturaZaliczkowa bd = new NavBDFakZalFakturaZaliczkowa())
            {
                bd.UstawDoZaplaty(idFaktury);
            }
        }

        public static FakturaZaliczkowa WczytajFakture(int idFaktury)
        {
            FakturaZaliczkowa faktura = new FakturaZaliczkowa();
            faktura.dokument = FakturaZaliczkowa.DajFaktureZaliczkowa(idFaktury);
            return faktura;
        }

        public static CFakturaZaliczkowa DajFaktureZaliczkowa(int idFaktury)
        {
            using (NavBDFakZalFakturaZaliczkowa bd = new NavBDFakZalFakturaZaliczkowa())
            {
                return SetDaneLacznie(bd.DajFakture(idFaktury));
            }
        }

        public static CFakturaZaliczkowa DajFaktureZaliczkowa(Guid guid)
        {
            using (NavBDFakZalFakturaZaliczkowa bd = new NavBDFakZalFakturaZaliczkowa())
            {
                return SetDaneLacznie(bd.DajFakture(guid));
            }
        }

        public static CFakturaZaliczkowa ZapiszFakture(CFakturaZaliczkowa faktura)
        {
            HistoryOfChangesOperation operationType;
            // One accessor serves both cases: ID greater than 0 fetches the existing row for
            // update, otherwise a new row is created for this invoice.
            using (var bd = new NavBDFakZalFakturaZaliczkowa())
            {
                DataRow row;
                if (faktura.ID > 0)
                {
                    row = bd.DajFakture(faktura.ID);
                    operationType = HistoryOfChangesOperation.Update;
                }
                else
                {
                    row = bd.UtworzNowyWiersz(faktura);
                    operationType = HistoryOfChangesOperation.Create;
                }

                // WczytajPozycjeZaliczki is called before the totals are copied, and the values
                // written to the main row are then Licznik's after-discount sums, replacing any
                // WartoscNetto and WartoscBrutto set by the caller.
                faktura.WczytajPozycjeZaliczki();
                faktura.WartoscNetto = faktura.Licznik.SumaNettoPoRabacie;
                faktura.WartoscBrutto = faktura.Licznik.SumaBruttoPoRabacie;

                CFakturaZaliczkowa.WriteRow(faktura, row);
                bd.UpdateData();
            }

            using (NavBDFakZalPoprzednieZaliczki bd = new NavBDFakZalPoprzednieZaliczki())
            {
                var tabela = bd.DajZaliczkiDoDokumentu(faktura.Guid);
                // The table is sized to the list before indexing; with an empty PoprzednieZaliczki
                // the loop does nothing and only UpdateData runs.
                tabela.WyrownajLiczbeWierszy(faktura.PoprzednieZaliczki.Count);
                for (int i = 0; i < faktura.PoprzednieZaliczki.Count; ++i)
                {
                    var z = faktura.PoprzednieZaliczki[i];
                    // The link column is set before SaveToRow writes the advance's own fields.
                    tabela.Rows[i][CPoprzedniaZaliczka.GediKolumny.GuidFakturyZal] = faktura.Guid;
                    z.SaveToRow(tabela.Rows[i]);
                }

                bd.UpdateData();
            }

            using (NavBDFakZalFakturaZaliczkowaPozycjeZamowienia bd = new NavBDFakZalFakturaZaliczkowaPozycjeZamowienia())
            {
                var tabela = bd.DajTabelePozycji(faktura.Guid);
                tabela.WyrownajLiczbeWierszy(faktura.ZamowienieDoZaliczki.Pozycje.Count);
                for (int i = 0; i < faktura.ZamowienieDoZaliczki.Pozycje.Count; ++i)
                {
                    tabela.Rows[i][FakturaZaliczkowaZPozycjamiZamowieniaVW.GediKolumny.GuidFakturyZkZamowieniem] = faktura.Guid;
                    CZamowieniePozycja.SaveToRow(faktura.ZamowienieDoZaliczki.Pozycje[i], tabela.Rows[i]);
                }

                bd.UpdateData();
            }

            using (NavBDFakZalFakturaZaliczkowaPlatnosci bd = new NavBDFakZalFakturaZaliczkowaPlatnosci())
            {
                var tabela = bd.DajPlatnosciDoFakturyZaliczkowej(faktura.Guid);
                tabela.WyrownajLiczbeWierszy(faktura.PlatnosciZaliczkowe.Count);
                for (int i = 0; i < faktura.PlatnosciZaliczkowe.Count; ++i)
                {
                    CZaliczkaPlatnoscZaliczkowa p = faktura.PlatnosciZaliczkowe[i];
                    // Each payment is tied to this invoice through its Guid before it is written.
                    p.GuidFakturyZaliczkowej = faktura.Guid;
                    p.SaveToRow(tabela.Rows[i]);
                }

                bd.UpdateData();
            }

            // Recorded as Create or Update per the branch above, after all four tables have been
            // written.
            AuditorHolder.Auditor.SaveHistory(faktura, operationType);

            // Returns a reloaded instance read back by Guid, not the argument.
            return FakturaZaliczkowa.DajFaktureZaliczkowa(faktura.Guid);
        }

        /// <summary>
        /// Saves the wrapped record and swaps in the reloaded copy, returning the same wrapper; any
        /// reference to the old Dokument still points to the object that was passed in.
        /// </summary>
        public static FakturaZaliczkowa ZapiszFakture(FakturaZaliczkowa fz)
        {
            fz.dokument = FakturaZaliczkowa.ZapiszFakture(fz.Dokument);

            return fz;
        }

        private static CFakturaZaliczkowa SetDaneLacznie(DataRow row)
        {
            CFakturaZaliczkowa faktura = CFakturaZaliczkowa.ReadRow(row);
            faktura.Zamowienie = Zamowienie.DajZamowienie(faktura.GuidZamowienia);
            faktura.WczytajPozycjeZamowienia();
            faktura.WczytajPozycjeZaliczki();
            faktura.WczytajPoprzednieZaliczki(false);

            return faktura;
        }

        #endregion
        #region IDokument Members

        public List<global::DokumentyKSeF.Common.MapowanieTransakcjiKSeF> MapowanieTransakcji
        {
            // Stored on the record as a JSON string; the getter parses it on every read and the
            // setter serializes with Newtonsoft.
            get { return BaseClasses.Helpers.MapowanieTransakcjiKSeFHelper.AsMapowaniaTransakcjiKSeF(Dokument.MapowaniaTransakcjiKSeF); }
            set { Dokument.MapowaniaTransakcjiKSeF = Newtonsoft.Json.JsonConvert.SerializeObject(value); }
        }

        public List<BaseClasses.COpisStawki> StawkiDoKSeF
        {
            get
            {
                // Returns a new list of the calculator's VAT rates on each call.
                return Licznik.StawkiVAT.ToList();
            }
        }

        /// <summary>
        /// Exposes the record's own calculator; StawkiDoKSeF reads its rates through this property.
        /// </summary>
        public BaseClasses.PriceComputator.LicznikCen Licznik
        {
            get
            {
                return Dokument.Licznik;
            }
        }

        #endregion
    }
}
