/*
 * Converts one data-table row into an entity and back. UtworzDokument creates an instance and
 * fills it through LoadFromRow, and SaveToRow writes everything except the identifier. Besides its
 * m.ONDR_ columns, the row is read from m.KNTR_Id and m.PRC_Id for two optional linked identifiers
 * and from three m.ODPR_ text columns, so the source table must carry all of them. Nullable ints
 * and the nullable date are read with the ToNullable helpers and written with ToNullableDatabase.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Helpers;
using m = DatabaseLibraries.DatabaseObjectProvider.My.Resources.Resources;

namespace DatabaseLibraries.DatabaseObjectProvider.Rodo
{
    public class CZadanieUzytkownika
    {
        private int? id;
        private Guid guid;
        private int idPodmiotu;
        private int? idKontrahenta;
        private int? idPracownika;
        private int? idFlagi;
        private DateTime dataOtrzymania;
        private DateTime? dataOdpowiedzi;
        private string zglaszajacyNazwa;
        private string trescZadania;
        private string trescOdpowiedzi;
        private string ktoPrzyjal;
        private string ktoOdpowiedzial;
        private string uwagi;
        private string status;

        public CZadanieUzytkownika()
        {
            // Objects created directly get a fresh Guid, and LoadFromRow overwrites it from the
            // m.ONDR_Guid column.
            Guid = Guid.NewGuid();
        }

        public int? Id { get => id; set => id = value; }
        public Guid Guid { get => guid; set => guid = value; }
        public int IdPodmiotu { get => idPodmiotu; set => idPodmiotu = value; }
        public int? IdKontrahenta { get => idKontrahenta; set => idKontrahenta = value; }
        public int? IdPracownika { get => idPracownika; set => idPracownika = value; }
        public int? IdFlagi { get => idFlagi; set => idFlagi = value; }
        public DateTime DataOtrzymania { get => dataOtrzymania; set => dataOtrzymania = value; }
        public DateTime? DataOdpowiedzi { get => dataOdpowiedzi; set => dataOdpowiedzi = value; }
        public string ZglaszajacyNazwa { get => zglaszajacyNazwa; set => zglaszajacyNazwa = value; }
        public string TrescZadania { get => trescZadania; set => trescZadania = value; }
        public string TrescOdpowiedzi { get => trescOdpowiedzi; set => trescOdpowiedzi = value; }
        public string KtoPrzyjal { get => ktoPrzyjal; set => ktoPrzyjal = value; }
        public string KtoOdpowiedzial { get => ktoOdpowiedzial; set => ktoOdpowiedzial = value; }
        public string Uwagi { get => uwagi; set => uwagi = value; }
        public string Status { get => status; set => status = value; }

        ///<summary>
        ///Metoda statyczna inicjująca nowe wystąpienie klasy w oparciu o dane wczytane z wiersza.
        ///</summary>
        ///<param name = "row">Źródło danych dla właściwości obiektu.</param>
        ///<returns> Nowo utworzony obiekt CZadanieUzytkownika.</returns>
        public static CZadanieUzytkownika UtworzDokument(DataRow row)
        {
            var Zadanie = new CZadanieUzytkownika();
            Zadanie.LoadFromRow(row);
            return Zadanie;
        }

        ///<summary>
        ///Metoda służąca wczytaniu właściwości obiektu z wiersza w tabeli w bazie danych.
        ///</summary>
        ///<param name = "row">Źródło danych - wiersz w tabeli.</param>
        ///<exception cref = "RowConversionException">Wystąpił błąd podczas konwersji wiersza do obiektu.</exception>
        public void LoadFromRow(DataRow row)
        {
            try
            {
                // Id comes from m.GUI_Id and SaveToRow never writes it back, so the row keeps
                // whatever identifier it already has.
                Id = DataGettingHelper.ToInt(row[m.GUI_Id]);
                Guid = DataGettingHelper.ToGuid(row[m.ONDR_Guid], null);
                IdPodmiotu = DataGettingHelper.ToInt(row[m.ONDR_IdPodmiotu]);
                // Both linked identifiers are read as nullable, so a row may carry neither, one or
                // both of them. SaveToRow writes them back through ToNullableDatabase.
                IdKontrahenta = DataGettingHelper.ToNullableInt(row[m.KNTR_Id]);
                IdPracownika = DataGettingHelper.ToNullableInt(row[m.PRC_Id]);
                IdFlagi = DataGettingHelper.ToNullableInt(row[m.ONDR_IdFlagi]);
                Status = DataGettingHelper.ToString(row[m.ONDR_Status]);
                DataOtrzymania = DataGettingHelper.ToDateTime(row[m.ONDR_DataOtrzymania]);
                DataOdpowiedzi = DataGettingHelper.ToNullableDateTime(row[m.ONDR_DataOdpowiedzi]);
                ZglaszajacyNazwa = DataGettingHelper.ToString(row[m.ONDR_ZglaszajacyNazwa]);
                TrescZadania = DataGettingHelper.ToString(row[m.ONDR_TrescZadania]);
                // The m.ODPR_ columns are read from the same row as the m.ONDR_ ones. A row whose
                // table lacks them makes the indexer throw, and that surfaces below as
                // RowConversionException.
                TrescOdpowiedzi = DataGettingHelper.ToString(row[m.ODPR_TrescOdpowiedzi]);
                KtoPrzyjal = DataGettingHelper.ToString(row[m.ODPR_KtoPrzyjal]);
                KtoOdpowiedzial = DataGettingHelper.ToString(row[m.ODPR_KtoOdpowiedzial]);
                Uwagi = DataGettingHelper.ToString(row[m.Uwagi]);
            }
            catch (Exception exception)
            {
                // Any exception in the block is wrapped by RowConversionException.GetException
                // together with the row. Properties set before the failing line keep their values.
                throw RowConversionException.GetException(row, exception);
            }
        }

        ///<summary>
        ///Metoda służąca wczytaniu właściwości obiektu do wiersza tabeli w bazie danych.
        ///</summary>
        ///<param name = "row">Źródło danych - wiersz w tabeli.</param>
        public void SaveToRow(DataRow row)
        {
            // Mirrors LoadFromRow column for column except m.GUI_Id. The four nullable values go
            // through ToNullableDatabase, and the rest are assigned directly.
            row[m.ONDR_Guid] = Guid;
            row[m.ONDR_IdPodmiotu] = IdPodmiotu;
            row[m.KNTR_Id] = DataGettingHelper.ToNullableDatabase(IdKontrahenta);
            row[m.PRC_Id] = DataGettingHelper.ToNullableDatabase(IdPracownika);
            row[m.ONDR_IdFlagi] = DataGettingHelper.ToNullableDatabase(IdFlagi);
            row[m.ONDR_Status] = Status;
            row[m.ONDR_DataOtrzymania] = DataOtrzymania;
            row[m.ONDR_DataOdpowiedzi] = DataGettingHelper.ToNullableDatabase(DataOdpowiedzi);
            row[m.ONDR_ZglaszajacyNazwa] = ZglaszajacyNazwa;
            row[m.ONDR_TrescZadania] = TrescZadania;
            row[m.ODPR_TrescOdpowiedzi] = TrescOdpowiedzi;
            row[m.ODPR_KtoPrzyjal] = KtoPrzyjal;
            row[m.ODPR_KtoOdpowiedzial] = KtoOdpowiedzial;
            row[m.Uwagi] = Uwagi;
        }
    }
}
