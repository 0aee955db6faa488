using System.Collections.Generic;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Helpers;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.GrupyKontrahentow
{
    /// <summary>
    /// Klasa prezentuje grupe kontrahentów.
    /// </summary>
    public class GrupaKontrahenta: IGrupaKontrahenta
    {
        private int _id;
        private string _nazwa;
        private bool _aktywna;

        /// <summary>
        /// Domyślny konstruktor inicjalizujący właściwości.
        /// </summary>
        public GrupaKontrahenta()
        { 
        }

        #region IGrupaKontrahenta Members

        /// <summary>
        /// Właściwość ID grupy kontrahenta.
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Właściwość nazwy grupy kontrahenta.
        /// </summary>
        public string Nazwa
        {
            get { return _nazwa; }
            set { _nazwa = value; }
        }

        /// <summary>
        /// Określa czy grupa kontrahentów jest aktywna.
        /// </summary>
        public bool Aktywna
        {
            get { return _aktywna; }
            set { _aktywna = value; }
        }

        /// <summary>
        /// Metoda zwraca kolekcje grup kontrahentów.
        /// </summary>
        /// <param name="wczytajNieaktywne">Określa czy mają być wczytywane również nieaktywne grupy kontrahentów.</param>
        /// <returns>Metoda zwraca wczytane grupy kontrahentów.</returns>
        public static List<GrupaKontrahenta> WczytajGrupy(bool wczytajNieaktywne = false)
        {
            // Groups are returned in the order of the table rows.
            List<GrupaKontrahenta> test = new List<GrupaKontrahenta>();

            DataTable grupy;
            using (DatabaseLibraries.BDObjectProvider.NavBDGrupyKontrahentow nawProwizje = new DatabaseLibraries.BDObjectProvider.NavBDGrupyKontrahentow())
            {
                // By default only groups with AKTYWNA = 1 are read. The flag itself is read back
                // from the AKTYWNA column.
                if (!wczytajNieaktywne)
                    nawProwizje.SetFilter("AKTYWNA = 1");
                // Only the first page is loaded, under the filter set above.
                grupy = nawProwizje.FirstPage();
            }

            foreach (DataRow grupaRow in grupy.Rows)
            {
                GrupaKontrahenta grupa = new GrupaKontrahenta();
                grupa.Id = DataGettingHelper.ToInt(grupaRow["GRUPA_KONTR_ID"]);
                grupa.Nazwa = DataGettingHelper.ToString(grupaRow["NAZWA"]);
                // A null AKTYWNA is read as false.
                grupa.Aktywna = DataGettingHelper.ToBool(grupaRow["AKTYWNA"], false);
                test.Add(grupa);
            }
            return test;
        }

        #endregion
    }
}
