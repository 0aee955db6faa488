/*
 * Holds one bank statement position and maps it to and from a DataRow. LoadFromRow is a static
 * factory that builds a new instance from the row's columns. SaveToRow writes every property back,
 * including ID, and sets Aktywny to false. PozycjaWyciaguBankowego reads rows through LoadFromRow
 * by ID or GUID, and after saving with SaveToRow it reloads the position by its Guid.
 */
using BaseClasses.Helpers;
using System;
using System.Data;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

namespace DatabaseLibraries.DatabaseObjectProvider.WyciagiBankowe
{
    /// <summary>
    /// Pozycja wyciągu bankowego
    /// </summary>
    public class CPozycjaWyciaguBankowego
    {
        #region Private fields
        
        /// <summary>
        /// Null until the position has been read from a row. PozycjaWyciaguBankowego.Zapisz uses
        /// HasValue to choose between updating an existing row and adding a new one.
        /// </summary>
        private int? _id;        
        /// <summary>
        /// Each instance gets its own Guid at construction, so a position created in code already
        /// has the value that Zapisz uses to reload it after inserting. LoadFromRow overwrites it
        /// with the stored GUID.
        /// </summary>
        private Guid _guid = Guid.NewGuid();
        /// <summary>
        /// Kept as a plain string and copied to and from the MD5 column; nothing here computes or
        /// checks it.
        /// </summary>
        private string _md5;               
        private DateTime _dataKsiegowania;
        /// <summary>
        /// Nullable, unlike DataKsiegowania. It is read with ToNullableDateTime and written through
        /// ValueOrDBNull.
        /// </summary>
        private DateTime? _dataWaluty;        
        private string _waluta;
        private decimal _kwota;
        private string _tytul;        
        /// <summary>
        /// Stored in columns whose names differ from the property names, NazwaKontrahentaWycBank
        /// and AdresKontrahentaWycBank, so a rename must change both LoadFromRow and SaveToRow.
        /// </summary>
        private string _kontrahentNazwa;
        private string _kontrahentAdres;

        #endregion

        #region Construction

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public CPozycjaWyciaguBankowego()
        {
        }

        #endregion

        #region Public properties

        public int? Id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }

        public Guid Guid
        {
            get
            {
                return _guid;
            }

            set
            {
                _guid = value;
            }
        }

        public string MD5
        {
            get
            {
                return _md5;
            }

            set
            {
                _md5 = value;
            }
        }

        public DateTime DataKsiegowania
        {
            get
            {
                return _dataKsiegowania;
            }

            set
            {
                _dataKsiegowania = value;
            }
        }

        public DateTime? DataWaluty
        {
            get
            {
                return _dataWaluty;
            }

            set
            {
                _dataWaluty = value;
            }
        }

        public string Waluta
        {
            get
            {
                return _waluta;
            }

            set
            {
                _waluta = value;
            }
        }

        public decimal Kwota
        {
            get
            {
                return _kwota;
            }

            set
            {
                _kwota = value;
            }
        }

        public string Tytul
        {
            get
            {
                return _tytul;
            }

            set
            {
                _tytul = value;
            }
        }

        public string KontrahentNazwa
        {
            get
            {
                return _kontrahentNazwa;
            }

            set
            {
                _kontrahentNazwa = value;
            }
        }

        public string KontrahentAdres
        {
            get
            {
                return _kontrahentAdres;
            }

            set
            {
                _kontrahentAdres = value;
            }
        }

        #endregion


        /// <summary>
        /// Wczytuje dane pozycji wyciągu bankowego z wiersza
        /// </summary>
        /// <param name="row">Wiersz zawierajacy dane pozycji wyciągu bankowego</param>
        /// <returns>Pozycja wyciągu bankowego</returns>
        public static CPozycjaWyciaguBankowego LoadFromRow(DataRow row)
        {
            // All ten columns are read by name, so a row missing any of them makes the DataRow
            // indexer throw before an instance is returned.
            return new CPozycjaWyciaguBankowego
            {
                Id = DataGettingHelper.ToNullableInt(row["ID"]),
                Guid = DataGettingHelper.ToGuid(row["GUID"]),
                MD5 = DataGettingHelper.ToString(row["MD5"]),
                DataKsiegowania = DataGettingHelper.ToDateTime(row["DataKsiegowania"]),
                DataWaluty = DataGettingHelper.ToNullableDateTime(row["DataWaluty"]),
                Waluta = DataGettingHelper.ToString(row["Waluta"]),
                Kwota = DataGettingHelper.ToDecimal(row["Kwota"]),
                Tytul = DataGettingHelper.ToString(row["Tytul"]),
                KontrahentNazwa = DataGettingHelper.ToString(row["NazwaKontrahentaWycBank"]),
                KontrahentAdres = DataGettingHelper.ToString(row["AdresKontrahentaWycBank"])
            };
        }

        /// <summary>
        /// Zapisuje dane do wiersza
        /// </summary>
        /// <param name="row">Wiersz</param>
        public void SaveToRow(DataRow row)
        {
            // ID is written too, through ValueOrDBNull, because it can be null for a position that
            // was never read from a row.
            row["ID"] = DBNullHelpers.ValueOrDBNull(Id);
            row["GUID"] = Guid;
            row["MD5"] = MD5;
            row["DataKsiegowania"] = DataKsiegowania;
            row["DataWaluty"] = DBNullHelpers.ValueOrDBNull(DataWaluty);
            row["Waluta"] = Waluta;
            row["Kwota"] = Kwota;
            row["Tytul"] = Tytul;
            row["NazwaKontrahentaWycBank"] = KontrahentNazwa;
            row["AdresKontrahentaWycBank"] = KontrahentAdres;
            // Every save writes false into Aktywny, and LoadFromRow never reads this column.
            row["Aktywny"] = false;
        }
    }
}
