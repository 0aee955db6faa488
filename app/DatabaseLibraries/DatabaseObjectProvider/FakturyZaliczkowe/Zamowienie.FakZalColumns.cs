using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using BaseClasses.Helpers;
using DatabaseLibraries.BDConnection;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
    /// <summary>
    /// Klasa zawiera metody służace do obsługi zamówień.
    /// </summary>
    public class Zamowienie
    {
        #region Klasa zamówienia w postaci obiektowej


        /// <summary>
        /// Holds the order loaded by WczytajZamowienie; it stays null for an instance made with the
        /// default constructor.
        /// </summary>
        private CZamowienie _dokument;
        #endregion

        #region Konstruktor
        /// <summary>
        /// Domyślny konstruktor dokumentu zamówienia zaliczkowego w postaci obiektowej.
        /// </summary>
        public Zamowienie()
        {
        }
        #endregion

        #region Publiczne właściwości

        /// <summary>
        /// Dokument zamówienia w postaci obiektowej.
        /// </summary>
        public CZamowienie Dokument
        {
            get { return _dokument; }
        }
        #endregion

        #region Prywatne metody

        /// <summary>
        /// Private so that the document can only be set by the static loader.
        /// </summary>
        private void UstawDokument(CZamowienie zamowienie)
        {
            _dokument = zamowienie;
        }
        #endregion

        #region Publiczne metody służace do pobierania zamówień

        /// <summary>
        /// Metoda służy do pobierania zamówienia o podanych parametrach.
        /// </summary>
        /// <param name="idZamowienia">ID zamówienia, które ma zostać pobrane.</param>
        /// <returns>Obiekt zamówienia.</returns>
        public static Zamowienie WczytajZamowienie(int idZamowienia)
        {
            // Builds the wrapper and fills it from the database in one step; it never returns an
            // instance without a document.
            Zamowienie zamowienie = new Zamowienie();
            zamowienie.UstawDokument(Zamowienie.DajZamowienie(idZamowienia));
            return zamowienie;
        }
        /// <summary>
        /// Metoda służy do pobierania zamówienia o podanych parametrach.
        /// </summary>
        /// <param name="idZamowienia">ID zamówienia, które ma zostać pobrane.</param>
        /// <returns>Obiekt zamówienia.</returns>
        public static CZamowienie DajZamowienie(int idZamowienia)
        {
            // Reads the header row and then its lines. If no order has this ID, Rows[0] throws
            // instead of returning null.
            using (NavBDFakZalZamowienie nawZam = new NavBDFakZalZamowienie())
            {
                CZamowienie zamowienie = CZamowienie.ReadRow(nawZam.GetRow(idZamowienia).Tables[0].Rows[0]);

                using (NavBDFakZalZamowieniePozycje nawPos = new NavBDFakZalZamowieniePozycje())
                {
                    List<DataRow> pozycje = nawPos.DajWierszeDoZamowienia(idZamowienia).Tables[0].Rows.OfType<DataRow>().ToList();
                    // Lines are added in the row order returned by DajWierszeDoZamowienia, and
                    // saving later depends on that index order.
                    zamowienie.DodajPozycje(pozycje);
                }

                // The exchange rate is passed to the counter only after the lines are added, so
                // they are counted with the order's currency.
                zamowienie.Licznik.UstawKursWaluty(zamowienie.WalutaKurs,zamowienie.WalutaSymbol);
                return zamowienie;
            }
        }

        /// <summary>
        /// Metoda służy do pobierania zamówienia o podanych parametrach.
        /// </summary>
        /// <param name="guidZamowienia">GUID zamówienia, które ma zostać pobrane.</param>
        /// <returns>Obiekt zamówienia.</returns>
        public static CZamowienie DajZamowienie(Guid guidZamowienia)
        {
            // Same load as the ID overload, but it looks the header up by GUID and then takes its
            // ID to fetch the lines.
            using (NavBDFakZalZamowienie nawZam = new NavBDFakZalZamowienie())
            {
                // The GUID is written in "D" format and upper case to match the stored text. A
                // missing row makes Rows[0] throw.
                DataRow dwRow = nawZam.GetRow("GUID", guidZamowienia.ToString("D").ToUpper()).Tables[0].Rows[0];
                CZamowienie zamowienie = CZamowienie.ReadRow(dwRow);

                using (NavBDFakZalZamowieniePozycje nawPos = new NavBDFakZalZamowieniePozycje())
                {
                    List<DataRow> pozycje = nawPos.DajWierszeDoZamowienia(DataGettingHelper.ToInt(dwRow["ID"])).Tables[0].Rows.OfType<DataRow>().ToList();
                    zamowienie.DodajPozycje(pozycje);
                }

                zamowienie.Licznik.UstawKursWaluty(zamowienie.WalutaKurs, zamowienie.WalutaSymbol);
                return zamowienie;
            }
        }

        /// <summary>
        /// Metoda służy do zapisywania dokumentu zamówienia.
        /// </summary>
        /// <param name="zamowienie">Dokument zamówienia, który ma zostać zapisany.</param>
        /// <returns>Zwraca zapisany dokument zamówienia.</returns>
        public static CZamowienie ZapiszZamowienie(CZamowienie zamowienie)
        {
            // An ID greater than zero means the order is already stored. Zero or a negative ID
            // creates a new order.
            CZamowienie zwracanyWynik;

            if (zamowienie.ID > 0)
            {
                using (NavBDFakZalZamowienie nawZam = new NavBDFakZalZamowienie())
                {
                    DataRow row = nawZam.DajZamowienie(zamowienie.ID);
                    // The in-memory header overwrites the stored row, and UpdateData sends that
                    // change.
                    CZamowienie.WriteRow(zamowienie, row);
                    nawZam.UpdateData();
                }

                using (NavBDFakZalZamowieniePozycje nawPoz = new NavBDFakZalZamowieniePozycje())
                {
                    //sprawdzamy ile było wierszy w bazie danych przed zapisem
                    DataTable pozTable = nawPoz.DajTabelePozycji(zamowienie.ID);

                    //rzeźbimy w tabeli wierszy pozycji, spychajac je w góre i usuwając nadmiarowe na dole, chyba, że trzeba dodać
                    DataTableHelper.WyrownajLiczbeWierszy(pozTable, zamowienie.Pozycje.Count);

                    // Line i is written into table row i, so stored rows are reused by position
                    // and not matched by key. Each row is given the parent ID again, because rows
                    // added by the alignment step are empty.
                    for (int i = 0; i < zamowienie.Pozycje.Count; i++)
                    {
                        CZamowieniePozycja.SaveToRow(zamowienie.Pozycje[i], pozTable.Rows[i]);
                        pozTable.Rows[i]["FAKZAL_ID"] = zamowienie.ID;
                    }

                    nawPoz.UpdateData();
                }

                // The order is read back from the database, so the caller gets stored values and
                // not the object it passed in. The history is saved from that reloaded copy.
                zwracanyWynik = Zamowienie.DajZamowienie(zamowienie.ID);
                BaseClasses.AuditorHolder.Auditor.SaveHistory(zwracanyWynik, BaseClasses.Enums.HistoryOfChangesOperation.Update);
            }
            else  // nowe zamówienie
            {
                using (NavBDFakZalZamowienie nawZam = new NavBDFakZalZamowienie())
                {
                    //Dodaje nowe zamówienie
                    DataRow row = nawZam.UtworzNoweZamowienie(zamowienie);
                    // The new ID has to be known before the lines are written, because each line
                    // row needs it in FAKZAL_ID.
                    zamowienie.ID = DataGettingHelper.ToInt(row["ID"]);
                }

                using (NavBDFakZalZamowieniePozycje nawPoz = new NavBDFakZalZamowieniePozycje())
                {
                    //sprawdzamy ile było wierszy w bazie danych przed zapisem
                    System.Data.DataTable pozTable = nawPoz.DajTabelePozycji(zamowienie.ID);

                    //rzeźbimy w tabeli wierszy pozycji, spychajac je w góre i usuwając nadmiarowe na dole, chyba, że trzeba dodać
                    DataTableHelper.WyrownajLiczbeWierszy(pozTable, zamowienie.Pozycje.Count);

                    // For a new order the line table should start empty, so every line gets a
                    // newly added row.
                    for (int i = 0; i < zamowienie.Pozycje.Count; i++)
                    {
                        CZamowieniePozycja.SaveToRow(zamowienie.Pozycje[i], pozTable.Rows[i]);
                        pozTable.Rows[i]["FAKZAL_ID"] = zamowienie.ID;
                    }

                    nawPoz.UpdateData();
                }
                zwracanyWynik = Zamowienie.DajZamowienie(zamowienie.ID);
                BaseClasses.AuditorHolder.Auditor.SaveHistory(zwracanyWynik, BaseClasses.Enums.HistoryOfChangesOperation.Create);
            }

            return zwracanyWynik;
        }        
        #endregion
    }
}
