/*
 * Loads, recalculates and saves an order: a CZlecenie header with its line items, extra fields and
 * a price counter. WczytajZlecenie reads the header, then the lines, then the extra fields, and
 * calls Przelicz. It then copies print-ready buyer and seller data into the header. ZapiszZlecenie
 * recalculates first and then either updates or inserts. It writes the header row, the line rows
 * and the extra fields (keyed by the header Guid). It then reloads the order from the database and
 * records audit history for the reloaded copy, which it returns to the caller.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using System;
using System.Collections.Generic;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Zlecenia
{
    public class Zlecenie : IPozycjePrzeliczalne<PozycjaZlecenia>, IDokumentPolaDodatkowe<CZlecenie>, IDokument<CZlecenie>, IAuditableDocument, IDokumentPolaDodatkowe
    {
        #region Zmienne prywatne

        /// <summary>
        /// Filled on the first read of Kontrahent and kept afterwards, so changing
        /// Dokument.IDKontrahenta on the same instance does not change the cached contractor.
        /// </summary>
        CKontrahent m_Kontrahent;
        CZlecenie mDokument;
        /// <summary>
        /// Stays null until Przelicz runs, so Licznik must not be read on a freshly constructed
        /// order before recalculating.
        /// </summary>
        LicznikCen mLicznik;
        List<CPoleDodatkowe> mPolaDodatkowe;
        List<PozycjaZlecenia> mPozycje;

        #endregion Zmienne prywatne

        #region Konstruktor

        /// <summary>
        /// Starts with an empty header, an empty line list and empty extra fields, so Pozycje and
        /// PolaDodatkowe are never null on a new instance.
        /// </summary>
        public Zlecenie()
        {
            Dokument_Set(new CZlecenie());
            Pozycje_Set(new List<PozycjaZlecenia>());
            PolaDodatkowe_Set(new List<CPoleDodatkowe>());
        }

        #endregion Konstruktor

        #region Właściwości

        public CZlecenie Dokument
        {
            get { return mDokument; }
        }
        private void Dokument_Set(CZlecenie value)
        {
            mDokument = value;
        }

        /// <summary>
        /// Na podstawie idKontrahenta
        /// </summary>
        public CKontrahent Kontrahent
        {
            get 
            {
                if (m_Kontrahent == null)
                {
                    m_Kontrahent = KontrahenciHelper.Kontrahent(Dokument.IDKontrahenta, false);
                }

                return m_Kontrahent; 
            }
        }

        public LicznikCen Licznik
        {
            get { return mLicznik; }
        }
        private void Licznik_Set(LicznikCen value)
        {
            mLicznik = value;
        }

        public List<CPoleDodatkowe> PolaDodatkowe
        {
            get { return mPolaDodatkowe; }
        }
        private void PolaDodatkowe_Set(List<CPoleDodatkowe> value)
        {
            mPolaDodatkowe = value;
        }

        #endregion Właściwości


        #region Metody

        /// <summary>
        /// Builds a new instance rather than refreshing an existing one. The lines must be loaded
        /// before Przelicz, because the totals are computed from them.
        /// </summary>
        public static Zlecenie WczytajZlecenie(int idZlecenia)
        {
            Zlecenie zlecenie = new Zlecenie();
            
            //Wczytanie dokumentu
            using (NavBDZlecenia bdZlecenia = new NavBDZlecenia(true))
            {
                DataRow rowZlecenie = bdZlecenia.DajZlecenie(idZlecenia);

                zlecenie.Dokument_Set(CZlecenie.UtworzDokument(rowZlecenie));
            }
            
            //Wczytanie pozycji
            using (NavBDWierszeZlecenia bdPozycje = new NavBDWierszeZlecenia())
            {
                // Replaces the list created by the constructor, so the order holds only the lines
                // read for idZlecenia.
                zlecenie.Pozycje_Set(new List<PozycjaZlecenia>());
                foreach (DataRow rowPozycja in bdPozycje.DajPozycje(idZlecenia))
                {
                    zlecenie.Pozycje.Add(PozycjaZlecenia.UtworzDokument(rowPozycja));
                }
            }

            // Receives the whole order, so the extra fields are attached to this instance after
            // the header (and its Guid) is set.
            PolaDodatkoweHelper.WczytajPolaDodatkowe(zlecenie);
            
            //---To realna treść metody
            zlecenie.Przelicz();

            zlecenie.Dokument.WartoscBrutto = zlecenie.Licznik.SumaBruttoPoRabacie;

            // Takes the print-ready name, address and NIP from the contractor resolved through
            // Dokument.IDKontrahenta, giving the header a snapshot of the buyer data.
            zlecenie.Dokument.NabywcaNazwa = zlecenie.Kontrahent.DoDrukuNazwa;
            zlecenie.Dokument.NabywcaAdres = zlecenie.Kontrahent.DoDrukuAdres;
            zlecenie.Dokument.NabywcaNIP = zlecenie.Kontrahent.DoDrukuNip;

            // Seller data comes from the entity pointed to by Dokument.IDPodmiotu.
            IPodmiot podmiot = PodmiotyHelper.DajPodmiot(zlecenie.Dokument.IDPodmiotu);
            zlecenie.Dokument.SprzedawcaNazwa = podmiot.DoDrukuNazwa;
            zlecenie.Dokument.SprzedawcaAdres = podmiot.DoDrukuAdres;
            zlecenie.Dokument.SprzedawcaNIP = podmiot.DoDrukuNip;
            //-----Koniec treści

            return zlecenie;
        }

        /// <summary>
        /// The caller should use the returned object, a fresh copy reloaded from the database, not
        /// the argument. Przelicz runs first so that the WartoscBrutto written to the header row
        /// matches the current lines.
        /// </summary>
        public static Zlecenie ZapiszZlecenie(Zlecenie zlecenie)
        {
            zlecenie.Przelicz();

            Zlecenie noweZlecenie;

            // A positive ID means the header already exists and is updated. Otherwise a new header
            // row is created.
            if (zlecenie.Dokument.ID > 0)
            {

                //Aktualizacja dokumentu
                using (NavBDZlecenia bdZlecenia = new NavBDZlecenia(true))
                {
                    DataRow rowZlecenie = bdZlecenia.DajZlecenie(zlecenie.Dokument.ID);

                    CZlecenie.WriteRow(zlecenie.Dokument, rowZlecenie);

                    bdZlecenia.UpdateData();
                }

                //Aktualizacja pozycji
                using (NavBDWierszeZlecenia bdPozycje = new NavBDWierszeZlecenia())
                {
                    DataTable tablePozycje = bdPozycje.DajTabelePozycji(zlecenie.Dokument.ID);

                    // The loop below indexes tablePozycje.Rows by position up to Pozycje.Count, so
                    // after this call the table must hold at least that many rows. Lines are
                    // matched to rows by position, not by their own ids.
                    DataTableHelper.WyrownajLiczbeWierszy(tablePozycje, zlecenie.Pozycje.Count);

                    for (int idx = 0; idx < zlecenie.Pozycje.Count; idx++)
                    {
                        PozycjaZlecenia pozycja = zlecenie.Pozycje[idx];
                        // Ties each line to this header before its row is written.
                        pozycja.IdZlecenia = zlecenie.Dokument.ID;
                        DataRow rowPozycji = tablePozycje.Rows[idx];
                        pozycja.SaveToRow(rowPozycji);
                    }

                    bdPozycje.UpdateData();
                }

                // Extra fields are saved under the header Guid, not its numeric ID.
                PolaDodatkoweHelper.ZapiszPolaDodatkowe(zlecenie.PolaDodatkowe, zlecenie.Dokument.Guid);

                // Reloading means the returned object and the audit entry reflect what was stored,
                // including the recalculated totals and the buyer and seller fields.
                noweZlecenie = Zlecenie.WczytajZlecenie(zlecenie.Dokument.ID);

                AuditorHolder.Auditor.SaveHistory(noweZlecenie, HistoryOfChangesOperation.Update);
            }

            //Insert nowego dokumentu
            else
            {
                using (NavBDZlecenia bdZlecenia = new NavBDZlecenia(true))
                {
                    // The row returned here supplies the generated identity and numbering. These
                    // values are copied into Dokument because the ID is then needed to link the
                    // lines and the Guid to save the extra fields.
                    DataRow rowZlecenie = bdZlecenia.DajNoweZlecenie(zlecenie.Dokument);
                    zlecenie.Dokument.Guid = DataGettingHelper.ToGuid(rowZlecenie["GUID"]);
                    zlecenie.Dokument.ID = DataGettingHelper.ToInt(rowZlecenie["ID_Zlecenia"]);
                    zlecenie.Dokument.FormatNumeru = DataGettingHelper.ToString(rowZlecenie["Format_Numeru"]);
                    zlecenie.Dokument.NrOstatniGMR = DataGettingHelper.ToLong(rowZlecenie["NrOstatniGMR"]);
                    // A number already entered on the document is kept. The row's number is used
                    // only when the document's number is null, empty or whitespace.
                    if (string.IsNullOrWhiteSpace(zlecenie.Dokument.NrDokumentu))
                    {
                        zlecenie.Dokument.NrDokumentu = DataGettingHelper.ToString(rowZlecenie["Nr_Dokumentu"]);
                    }

                    CZlecenie.WriteRow(zlecenie.Dokument, rowZlecenie);

                    bdZlecenia.UpdateData();
                }

                //Wstawienie pozycji
                using (NavBDWierszeZlecenia _bdPozycje = new NavBDWierszeZlecenia())
                {
                    DataTable tablePozycje = _bdPozycje.DajTabelePozycji(zlecenie.Dokument.ID);

                    DataTableHelper.WyrownajLiczbeWierszy(tablePozycje, zlecenie.Pozycje.Count);

                    for (int idx = 0; idx < zlecenie.Pozycje.Count; idx++)
                    {
                        PozycjaZlecenia pozycja = zlecenie.Pozycje[idx];
                        pozycja.IdZlecenia = zlecenie.Dokument.ID;
                        DataRow rowPozycji = tablePozycje.Rows[idx];
                        pozycja.SaveToRow(rowPozycji);
                    }

                    _bdPozycje.UpdateData();
                }

                PolaDodatkoweHelper.ZapiszPolaDodatkowe(zlecenie.PolaDodatkowe, zlecenie.Dokument.Guid);

                noweZlecenie = Zlecenie.WczytajZlecenie(zlecenie.Dokument.ID);

                AuditorHolder.Auditor.SaveHistory(noweZlecenie, HistoryOfChangesOperation.Create);
            }

            return noweZlecenie;
        }

        /// <summary>
        /// Przelicza wartości pozycji oraz wartości całego dokumentu
        /// </summary>
        public void Przelicz()
        {
            // Each call replaces Licznik with a new counter built from the current lines. The
            // gross or net pricing mode follows Dokument.LiczOdCenBrutto.
            Licznik_Set(LicznikCen.Przelicz(Pozycje, Dokument.LiczOdCenBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto, 2, CCommonSettings.MiejscPoPrzecinkuIlosc));

            // The paid amount and the currency rate are set on the new counter after it is built,
            // so they come from the header each time.
            Licznik.Zaplacono = Dokument.WartoscZaplacona;

            Licznik.UstawKursWaluty(Dokument.WalutaKurs, Dokument.WalutaSymbol);

            // Keeps the header total in step with the counter. For example, lines summing to
            // 123.00 gross after discount set WartoscBrutto to 123.00.
            Dokument.WartoscBrutto = Licznik.SumaBruttoPoRabacie;
        }
        #endregion Metody

        public int AuditDocumentId
        {
            get { return Dokument.ID; }
        }

        public string AuditDocumentName
        {
            get { return "Zlecenie"; }
        }

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        /// <summary>
        /// Serializes only the header; lines and extra fields are not included.
        /// </summary>
        public string ToModelPreviewXml()
        {
            UniversalXmlSerializer serializer = new UniversalXmlSerializer();
            return serializer.Serialize(Dokument);
        }

        /// <summary>
        /// The list is exposed directly, so callers may add or remove lines. Totals in Licznik and
        /// WartoscBrutto change only after Przelicz is called again.
        /// </summary>
        public List<PozycjaZlecenia> Pozycje
        {
            get { return mPozycje; }
        }
        private void Pozycje_Set(List<PozycjaZlecenia> value)
        {
            mPozycje = value;
        }
    }
}
