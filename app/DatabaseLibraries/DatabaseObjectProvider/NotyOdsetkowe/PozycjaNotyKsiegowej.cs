using BaseClasses.Helpers;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe
{
    /// <summary>
    /// Klasa określająca strukturę pojedynczej pozycji noty księgowej
    /// </summary>
    public class PozycjaNotyKsiegowej
    {
        #region ENCAPSULATION

        /// <summary>
        /// GUID pozycji noty księgowej
        /// </summary>
        public Guid Guid { get; set; }

        /// <summary>
        /// GUID noty księgowej
        /// </summary>
        public Guid GuidNoty { get; set; }

        /// <summary>
        /// ID noty księgowej
        /// </summary>
        public int? ID { get; set; }

        /// <summary>
        /// Nazwa (typ) pozycji
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Wartość zobowiązania
        /// </summary>
        public decimal UznanieBrutto { get; set; }

        /// <summary>
        /// Wartość należności
        /// </summary>
        public decimal ObciazenieBrutto { get; set; }

        #endregion

        /// <summary>
        /// Konstruktor obiektu klasy PozycjaNotyKsiegowej.
        /// </summary>
        public PozycjaNotyKsiegowej()
        {
            // A new item gets its own Guid at once, so it can be referenced before it is saved. ID
            // stays null until a value is read from a row.
            Guid = Guid.NewGuid();
            ID = null;
        }

        /// <summary>
        /// Tworzy nowy obiekt klasy PozycjaNotyKsiegowej na podstawie wiersza z tabeli bazy danych 
        /// </summary>
        /// <param name="row">Wiersz z tabeli bazy danych</param>
        /// <returns>Instancja klasy PozycjaNotyKsiegowej</returns>
        public static PozycjaNotyKsiegowej UtworzDokument(DataRow row)
        {
            var p = new PozycjaNotyKsiegowej();
            p.LoadFromRow(row);

            return p;
        }

        /// <summary>
        /// Przypisuje dane z przekazanego wiersza do obecnego obiektu.
        /// </summary>
        /// <param name="row">Wiersz z bazy danych</param>
        public virtual void LoadFromRow(DataRow row)
        {
            #region Mapowanie

            // Column names come from nameof, so renaming a property also renames the column it
            // reads and writes. The DataRow indexer throws ArgumentException if the table has no
            // such column. The Guid made in the constructor is replaced here.
            ID = DataGettingHelper.ToNullableInt(row[nameof(ID)]);
            Guid = DataGettingHelper.ToGuid(row[nameof(Guid)]);
            GuidNoty = DataGettingHelper.ToGuid(row[nameof(GuidNoty)]);
            Nazwa = DataGettingHelper.ToString(row[nameof(Nazwa)]);
            UznanieBrutto = DataGettingHelper.ToDecimal(row[nameof(UznanieBrutto)]);
            ObciazenieBrutto = DataGettingHelper.ToDecimal(row[nameof(ObciazenieBrutto)]);

            #endregion
        }

        /// <summary>
        /// Zapisuje dane z obecnego obiektu do przekazanego wiersza.
        /// </summary>
        /// <param name="row">Wiersz do zapisania danych z obiektu.</param>
        public virtual void SaveToRow(DataRow row)
        {
            #region Mapowanie

            // ID is never written here, so it only ever comes from the row.
            row[nameof(Guid)] = Guid;
            row[nameof(GuidNoty)] = GuidNoty;
            row[nameof(Nazwa)] = Nazwa;
            row[nameof(UznanieBrutto)] = UznanieBrutto;
            row[nameof(ObciazenieBrutto)] = ObciazenieBrutto;
            // nameof yields only the last identifier, so this writes the column "Removed". Every
            // save sets it to false, even for a row that had it set.
            row[nameof(CommonClasses.Database.ColumnsNames.Removed)] = false;

            #endregion
        }
    }
}
