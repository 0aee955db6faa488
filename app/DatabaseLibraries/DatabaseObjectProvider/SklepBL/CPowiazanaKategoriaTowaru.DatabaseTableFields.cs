/*
 * Maps one link row between a DataRow and a plain object: a category identified by
 * KategoriaTowaruGuid tied to three external string identifiers. UtworzDokument reads the row,
 * converting ID and the Guid with ToInt and ToGuid and the strings with
 * DataGettingHelper.ToString. WriteRow copies the values back into a row. Column names come from
 * DatabaseTableFields in the SklepPS namespace, except ID, which comes from
 * Constants.DataBaseFieldsNames.
 */
using BaseClasses;
using BaseClasses.Helpers;
using System;
using System.Data;
using BaseClasses.Database;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

namespace DatabaseLibraries.DatabaseObjectProvider.SklepBL
{
    /// <summary>
    /// Klasa powiązanej kategorii towaru
    /// </summary>
    public class CPowiazanaKategoriaTowaru
    {


        /// <summary>
        /// Id
        /// </summary>
        private int? _id;
        /// <summary>
        /// KategoriaTowaruGuid
        /// </summary>
        private Guid _kategoriaGuid;
        /// <summary>
        /// BaseLinkerId
        /// </summary>
        private string _baseLinkerId;
        /// <summary>
        /// BaseLinkerParentId
        /// </summary>
        private string _baseLinkerParentId;
        /// <summary>
        /// BaseLinkerStorageId
        /// </summary>
        private string _baseLinkerStorageId;

        /// <summary>
        /// Tworzy pusty dokument <see cref="CPowiazanaKategoriaTowaru"/>.
        /// </summary>
        public CPowiazanaKategoriaTowaru()
        { }

        // Id
        public int? ID
        {
            get => this._id;
            set => this._id = value;
        }

        public Guid KategoriaTowaruGuid
        {
            get => this._kategoriaGuid;
            set => this._kategoriaGuid = value;
        }

        public string BaseLinkerId
        {
            get => this._baseLinkerId;
            set => this._baseLinkerId = value;
        }

        /// <summary>
        /// Read from and written to the BaseLinkerParentProductId column, whose name differs from
        /// this property's.
        /// </summary>
        public string BaseLinkerParentId
        {
            get => this._baseLinkerParentId;
            set => this._baseLinkerParentId = value;
        }

        public string BaseLinkerStorageId
        {
            get => this._baseLinkerStorageId;
            set => this._baseLinkerStorageId = value;
        }

        #region Metody do zapisu i odczytu dokumentu z bazy danych
        /// <summary>
        /// Metoda tworząca instancję obiektu <see cref="CPowiazanaKategoriaTowaru"/> z bazy danych.
        /// </summary>
        public static CPowiazanaKategoriaTowaru UtworzDokument(DataRow row)
        {
            // Any exception from a missing column or a failed conversion is handed, with the row,
            // to RowConversionException.GetException, and whatever that returns is thrown instead.
            try
            {
                return new CPowiazanaKategoriaTowaru()
                {
                    ID = row[Constants.DataBaseFieldsNames.ID].ToInt(),
                    KategoriaTowaruGuid = row[DatabaseTableFields.KategoriaTowaruGuid].ToGuid(),
                    BaseLinkerId = DataGettingHelper.ToString(row[DatabaseTableFields.BaseLinkerId]),
                    BaseLinkerParentId = DataGettingHelper.ToString(row[DatabaseTableFields.BaseLinkerParentProductId]),
                    BaseLinkerStorageId = DataGettingHelper.ToString(row[DatabaseTableFields.BaseLinkerStorageId])
                };
            }
            catch (Exception ex)
            {
                throw RowConversionException.GetException(row, ex);
            }
        }
        /// <summary>
        /// Metoda zapisująca dokument <see cref="CPowiazanaKategoriaTowaru"/> do bazy danych.
        /// </summary>
        public static void WriteRow(CPowiazanaKategoriaTowaru powiazanie, DataRow row)
        {
            // ID, which may be null, goes through DBNullHelpers.ValueOrDBNull; the three string
            // fields below are assigned as they are.
            row[Constants.DataBaseFieldsNames.ID] = DBNullHelpers.ValueOrDBNull( powiazanie.ID );
            // The Guid is stored unchanged: no new Guid is generated here, so a default Guid.Empty
            // is written as it is.
            row[DatabaseTableFields.KategoriaTowaruGuid] = powiazanie.KategoriaTowaruGuid;
            row[DatabaseTableFields.BaseLinkerId] = powiazanie.BaseLinkerId;
            row[DatabaseTableFields.BaseLinkerParentProductId] = powiazanie.BaseLinkerParentId;
            row[DatabaseTableFields.BaseLinkerStorageId] = powiazanie.BaseLinkerStorageId;
            // Every write sets Deleted to false, so saving over a row that was flagged deleted
            // clears the flag.
            row[DatabaseTableFields.Deleted] = false;
        }
        #endregion

    }
}
