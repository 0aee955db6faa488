/*
 * Wraps a final invoice record (CFakturaKoncowa) with static loading, saving and payment-state
 * operations on its database tables, plus the data a KSeF export reads. Loading, in
 * SetDaneLacznie, reads the main row, then the linked order and advance invoices, then computes
 * the VAT rates. Saving writes the main row, then the advance payments, then the order lines, each
 * through its own accessor and UpdateData call; it then records an audit entry and reloads the
 * invoice by Guid. The KSeF properties read through Dokument, which the parameterless constructor
 * leaves null until WczytajFakture fills it.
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
    public class FakturaKoncowa : IDokument<CFakturaKoncowa>, IDokumentPozycjeDoKSeF<CFakturaKoncowa>, IDokumentDoKSeF<CFakturaKoncowa>, IDokumentDoKSeF
    {

        #region Logic

        public FakturaKoncowa() { }

        public FakturaKoncowa(CFakturaKoncowa dokument)
        {
            this.dokument = dokument;
        }

        #endregion

        #region Fields

        private CFakturaKoncowa dokument;

        public CFakturaKoncowa Dokument
        {
            get { return dokument; }
        }

        #endregion

        #region Static Methods
        #region Wczytywanie danych

        public static FakturaKoncowa WczytajFakture(int idFaktury)
        {
            FakturaKoncowa faktura = new FakturaKoncowa();
            faktura.dokument = FakturaKoncowa.DajFaktureKoncowa(idFaktury);
            return faktura;
        }

        public static CFakturaKoncowa DajFaktureKoncowa(int idFaktury)
        {
            using (NavBDFakZalFakturaKoncowa bd = new NavBDFakZalFakturaKoncowa())
            {
                return SetDaneLacznie(bd.DajFakture(idFaktury));
            }
        }

        public static CFakturaKoncowa DajFaktureKoncowa(Guid guid)
        {
            using (NavBDFakZalFakturaKoncowa bd = new NavBDFakZalFakturaKoncowa())
            {
                return SetDaneLacznie(bd.DajFakture(guid));
            }
        }

        private static CFakturaKoncowa SetDaneLacznie(DataRow row)
        {
            CFakturaKoncowa faktura = CFakturaKoncowa.ReadRow(row);
            faktura.WczytajZamowienieIFakturyZaliczkowe();
            faktura.WyliczStawki();
            return faktura;
        }

        #endregion Wczytywanie danych
        #region Zapisywanie danych

        /// <summary>
        /// ID greater than 0 selects an update of the existing row, otherwise a new row is created;
        /// in both cases the child tables and the final reload use faktura.Guid, not ID.
        /// </summary>
        public static CFakturaKoncowa ZapiszFakture(CFakturaKoncowa faktura)
        {
            HistoryOfChangesOperation operationType;
            // Create or update in/not main table
            if (faktura.ID > 0)
            {
                using (NavBDFakZalFakturaKoncowa bd = new NavBDFakZalFakturaKoncowa())
                {
                    var row = bd.DajFakture(faktura.ID);
                    operationType = HistoryOfChangesOperation.Update;
                    CFakturaKoncowa.WriteRow(faktura, row);
                    bd.UpdateData();
                }
            }
            else
            {
                using (NavBDFakZalFakturaKoncowa bd = new NavBDFakZalFakturaKoncowa())
                {
                    var row = bd.UtworzNowyWiersz(faktura);
                    operationType = HistoryOfChangesOperation.Create;
                    CFakturaKoncowa.WriteRow(faktura, row);
                    bd.UpdateData();
                }
            }

            using (NavBDFakZalFakturaKoncowaPlatnosci bd = new NavBDFakZalFakturaKoncowaPlatnosci())
            {
                var tabela = bd.DajPlatnosciDoFakturyKoncowej(faktura.Guid);
                // The loop indexes Rows[0] to Rows[Count-1], so it relies on WyrownajLiczbeWierszy
                // leaving at least that many rows; with 3 payments it touches rows 0, 1 and 2.
                tabela.WyrownajLiczbeWierszy(faktura.PlatnosciZaliczkowe.Count);
                for (int i = 0; i < faktura.PlatnosciZaliczkowe.Count; ++i)
                {
                    var p = faktura.PlatnosciZaliczkowe[i];
                    // Each payment is stamped with this invoice's Guid before it is written, which
                    // links the row to the invoice.
                    p.GuidFakturyKoncowej = faktura.Guid;
                    p.SaveToRow(tabela.Rows[i]);
                }

                bd.UpdateData();
            }

            using (NavBDFakZalFakturaKoncowaPozycjeZamowienia bd = new NavBDFakZalFakturaKoncowaPozycjeZamowienia())
            {
                var tabela = bd.DajTabelePozycji(faktura.Guid);
                tabela.WyrownajLiczbeWierszy(faktura.ZamowienieDoKoncowej.Pozycje.Count);
                for (int i = 0; i < faktura.ZamowienieDoKoncowej.Pozycje.Count; ++i)
                {
                    // The link column is set on every row here because SaveToRow does not write
                    // it.
                    tabela.Rows[i][FakturaZaliczkowaZPozycjamiZamowieniaVW.GediKolumny.GuidFakturyZkZamowieniem] = faktura.Guid;
                    CZamowieniePozycja.SaveToRow(faktura.ZamowienieDoKoncowej.Pozycje[i], tabela.Rows[i]);
                }

                bd.UpdateData();
            }

            // The audit entry uses the operation chosen above: Update for an existing ID, Create
            // for a new row.
            AuditorHolder.Auditor.SaveHistory(faktura, operationType);

            // Returns a freshly loaded instance, not the object passed in, so callers should
            // continue with the returned one.
            return FakturaKoncowa.DajFaktureKoncowa(faktura.Guid);
        }

        /// <summary>
        /// Rewrites only the order-line table for this invoice, the same way ZapiszFakture does,
        /// without touching the main row or payments, recording history or reloading.
        /// </summary>
        public static void ZapiszPozycjeZamowienia(CFakturaKoncowa faktura)
        {
            using (var bd = new NavBDFakZalFakturaKoncowaPozycjeZamowienia())
            {
                var tabela = bd.DajTabelePozycji(faktura.Guid);
                tabela.WyrownajLiczbeWierszy(faktura.ZamowienieDoKoncowej.Pozycje.Count);
                for (int i = 0; i < faktura.ZamowienieDoKoncowej.Pozycje.Count; ++i)
                {
                    tabela.Rows[i][FakturaZaliczkowaZPozycjamiZamowieniaVW.GediKolumny.GuidFakturyZkZamowieniem] = faktura.Guid;
                    CZamowieniePozycja.SaveToRow(faktura.ZamowienieDoKoncowej.Pozycje[i], tabela.Rows[i]);
                }

                bd.UpdateData();
            }
        }

        #endregion Zapisywanie danych

        public static void UstawStanZaplaty(int idFaktury)
        {
            using (NavBDFakZalFakturaKoncowa bd = new NavBDFakZalFakturaKoncowa())
            {
                bd.UstawStanZaplaty(idFaktury);
            }
        }

        #endregion


        #region IDokumentPozycjeDoKSeF Members

        public List<global::DokumentyKSeF.Common.MapowanieTransakcjiKSeF> MapowanieTransakcji
        {
            // The getter parses the stored text on each read; the setter serializes the list to
            // JSON with Newtonsoft and stores that string on Dokument.
            get { return BaseClasses.Helpers.MapowanieTransakcjiKSeFHelper.AsMapowaniaTransakcjiKSeF(Dokument.MapowaniaTransakcjiKSeF); }
            set { Dokument.MapowaniaTransakcjiKSeF = Newtonsoft.Json.JsonConvert.SerializeObject(value); }
        }

        public List<BaseClasses.COpisStawki> StawkiDoKSeF
        {
            get
            {
                // ToList builds a new list on each call, so callers cannot add or remove entries
                // in the calculator's own rate collection.
                return Dokument.Licznik.StawkiVAT.ToList();
            }
        }

        public List<PozycjaDoKSeF> PozycjeDoKSeF
        {
            get
            {
                // Lines are numbered from 1 in list order, e.g. three lines get NrWiersza 1, 2 and
                // 3; each item takes the invoice-level LiczOdCenBrutto and currency, not the
                // line's own flag.
                return Dokument.ZamowienieDoKoncowej.Pozycje.Select((pozycja, i) => new PozycjaDoKSeF()
                {
                    NrWiersza = i + 1
                    ,
                    LiczOdCenBrutto = Dokument.LiczOdCenBrutto
                    ,
                    Wiersz = pozycja
                    ,
                    WalutaSymbol = Dokument.WalutaSymbol
                    ,
                    WalutaKurs = Dokument.WalutaKurs
                }).ToList();
            }
        }

        #endregion
    }
}
