/*
 * Links one bank statement position, by its integer ID, to a document identified by a type string,
 * a Guid and an optional integer ID. The static LoadFromRow builds a new instance from a DataRow.
 * SaveToRow writes all five values back and also writes false into Aktywny.
 * PozycjaWyciaguBankowegoDoDokumentu uses these two methods for reading by ID and for saving.
 */
using System;
using System.Data;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

namespace DatabaseLibraries.DatabaseObjectProvider.WyciagiBankowe
{
    public class CPozycjaWyciaguBankowegoDoDokumentu
    {
        #region Private fields

        private int? _id;
        /// <summary>
        /// Required link to the statement position, stored in IDPozycjiWycBank. It is read with
        /// ToInt, so unlike Id it cannot be null.
        /// </summary>
        private int _pozycjaId;
        private string _dokumentTyp;
        private Guid _dokumentGuid;
        /// <summary>
        /// Optional document ID stored in IDRozliczanegoDokumentu. The property name does not match
        /// the column name, so LoadFromRow and SaveToRow have to change together.
        /// </summary>
        private int? _dokumentKPId;

        #endregion

        #region Construction

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public CPozycjaWyciaguBankowegoDoDokumentu()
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

        public int PozycjaId
        {
            get
            {
                return _pozycjaId;
            }

            set
            {
                _pozycjaId = value;
            }
        }

        public string DokumentTyp
        {
            get
            {
                return _dokumentTyp;
            }

            set
            {
                _dokumentTyp = value;
            }
        }

        public Guid DokumentGuid
        {
            get
            {
                return _dokumentGuid;
            }

            set
            {
                _dokumentGuid = value;
            }
        }

        public int? DokumentKPId
        {
            get
            {
                return _dokumentKPId;
            }

            set
            {
                _dokumentKPId = value;
            }
        }
        #endregion

        /// <summary>
        /// Wczytuje dane z wiersza
        /// </summary>
        /// <param name="row">Wiersz</param>
        /// <returns>Pozycja wyciągu bankowego do dokumentu</returns>
        public static CPozycjaWyciaguBankowegoDoDokumentu LoadFromRow(DataRow row)
        {
            return new CPozycjaWyciaguBankowegoDoDokumentu
            {
                Id = DataGettingHelper.ToNullableInt(row["ID"]),
                PozycjaId = DataGettingHelper.ToInt(row["IDPozycjiWycBank"]),
                DokumentKPId = DataGettingHelper.ToNullableInt(row["IDRozliczanegoDokumentu"]),
                DokumentTyp = DataGettingHelper.ToString(row["TypDokumentu"]),
                DokumentGuid = DataGettingHelper.ToGuid(row["GUIDRozliczanegoDokumentu"])
            };
        }

        /// <summary>
        /// Zapisuje dane do wiersza
        /// </summary>
        /// <param name="row">Wiersz</param>
        public void SaveToRow(DataRow row)
        {
            // Only Id and DokumentKPId go through ValueOrDBNull, because they are the nullable
            // ones; the other three values are written directly.
            row["ID"] = DBNullHelpers.ValueOrDBNull(Id);
            row["IDPozycjiWycBank"] = PozycjaId;
            row["IDRozliczanegoDokumentu"] = DBNullHelpers.ValueOrDBNull(DokumentKPId);
            row["TypDokumentu"] = DokumentTyp;
            row["GUIDRozliczanegoDokumentu"] = DokumentGuid;
            row["Aktywny"] = false;
        }
    }
}
