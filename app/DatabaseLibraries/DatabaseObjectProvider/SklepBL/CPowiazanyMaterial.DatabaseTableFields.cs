/*
 * Maps one link row between a DataRow and a plain object: a material identified by IDMaterialu,
 * tied to external product, variant and storage identifiers plus a name, EAN and SKU.
 * UtworzDokument builds the object from a row. WriteRow fills a row from the object, first giving
 * the object a new Guid when it has none. Column names come from DatabaseTableFields in the
 * SklepPS namespace, except ID, which uses Constants.DataBaseFieldsNames.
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
    /// Klasa powiązanego materiału
    /// </summary>
    public class CPowiazanyMaterial
    {
        /// <summary>
        /// Tworzy pusty dokument <see cref="CPowiazanyMaterial"/>.
        /// </summary>
        public CPowiazanyMaterial()
        { }

        /// <summary>
        /// Id
        /// </summary>
        private int? _id;
        /// <summary>
        /// Guid
        /// </summary>
        private Guid _guid;
        /// <summary>
        /// IDMaterialu
        /// </summary>
        private int _idMaterialu;
        /// <summary>
        /// BaseLinkerProductId
        /// </summary>
        private string _baseLinkerProductId;
        /// <summary>
        /// BaseLinkerVariantId
        /// </summary>
        private string _baseLinkerVariantId;
        /// <summary>
        /// BaseLinkerStorageId
        /// </summary>
        private string _baseLinkerStorageId;
        /// <summary>
        /// BaseLinkerNazwa
        /// </summary>
        private string _baseLinkerNazwa;
        /// <summary>
        /// BaseLinkerEan
        /// </summary>
        private string _baseLinkerEan;
        /// <summary>
        /// BaseLinkerSKu
        /// </summary>
        private string _baseLinkerSku;

        // Id
        public int? ID
        {
            get => this._id;
            set => this._id = value;
        }

        /// <summary>
        /// Guid.Empty here means no Guid has been assigned yet; WriteRow replaces it with a fresh
        /// one before storing.
        /// </summary>
        public Guid Guid
        {
            get => this._guid;
            set => this._guid = value;
        }

        /// <summary>
        /// A plain int, unlike the nullable ID, so it is read with ToInt and written without any
        /// DBNull handling.
        /// </summary>
        public int IDMaterialu
        {
            get => this._idMaterialu;
            set => this._idMaterialu = value;
        }

        public string BaseLinkerProductId
        {
            get => this._baseLinkerProductId;
            set => this._baseLinkerProductId = value;
        }

        public string BaseLinkerVariantId
        {
            get => this._baseLinkerVariantId;
            set => this._baseLinkerVariantId = value;
        }

        public string BaseLinkerStorageId
        {
            get => this._baseLinkerStorageId;
            set => this._baseLinkerStorageId = value;
        }

        public string BaseLinkerNazwa
        {
            get => this._baseLinkerNazwa;
            set => this._baseLinkerNazwa = value;
        }

        public string BaseLinkerEan
        {
            get => this._baseLinkerEan;
            set => this._baseLinkerEan = value;
        }

        public string BaseLinkerSku
        {
            get => this._baseLinkerSku;
            set => this._baseLinkerSku = value;
        }

        #region Metody do zapisu i odczytu dokumentu z bazy danych
        /// <summary>
        /// Metoda tworząca instancję obiektu <see cref="CPowiazanyMaterial"/> z bazy danych.
        /// </summary>
        public static CPowiazanyMaterial UtworzDokument(DataRow row)
        {
            // Any exception from a missing column or a failed conversion is handed, with the row,
            // to RowConversionException.GetException, and whatever that returns is thrown instead.
            try
            {
                return new CPowiazanyMaterial()
                {
                    ID = row[Constants.DataBaseFieldsNames.ID].ToInt(),
                    Guid = row[DatabaseTableFields.GUID].ToGuid(),
                    IDMaterialu = row[DatabaseTableFields.IDMaterialu].ToInt(),
                    BaseLinkerProductId = DataGettingHelper.ToString(row[DatabaseTableFields.BaseLinkerProductId]),
                    BaseLinkerVariantId = DataGettingHelper.ToString(row[DatabaseTableFields.BaseLinkerVariantId]),
                    BaseLinkerStorageId = DataGettingHelper.ToString(row[DatabaseTableFields.BaseLinkerStorageId]),
                    BaseLinkerNazwa = DataGettingHelper.ToString(row[DatabaseTableFields.BaseLinkerNazwa]),
                    BaseLinkerEan = DataGettingHelper.ToString(row[DatabaseTableFields.BaseLinkerEan]),
                    BaseLinkerSku = DataGettingHelper.ToString(row[DatabaseTableFields.BaseLinkerSku])
                };
            }
            catch (Exception ex)
            {
                throw RowConversionException.GetException(row, ex);
            }
        }
        /// <summary>
        /// Metoda zapisująca dokument <see cref="CPowiazanyMaterial"/> do bazy danych.
        /// </summary>
        public static void WriteRow(CPowiazanyMaterial powiazanie, DataRow row)
        {
            // This changes the passed object, not only the row. The generated Guid stays on
            // powiazanie, so writing the same object again reuses it instead of creating another,
            // and the caller can read the value that was stored.
            if (powiazanie.Guid == Guid.Empty)
            {
                powiazanie.Guid = Guid.NewGuid();
            }

            // ID is nullable and passes through DBNullHelpers.ValueOrDBNull before being stored.
            row[Constants.DataBaseFieldsNames.ID] = DBNullHelpers.ValueOrDBNull( powiazanie.ID );
            row[DatabaseTableFields.GUID] = powiazanie.Guid;
            row[DatabaseTableFields.IDMaterialu] = powiazanie.IDMaterialu;
            // BaseLinkerProductId is assigned directly, while the five string fields after it go
            // through DBNullHelpers.ValueOrDBNull.
            row[DatabaseTableFields.BaseLinkerProductId] = powiazanie.BaseLinkerProductId;
            row[DatabaseTableFields.BaseLinkerVariantId] = DBNullHelpers.ValueOrDBNull( powiazanie.BaseLinkerVariantId );
            row[DatabaseTableFields.BaseLinkerStorageId] = DBNullHelpers.ValueOrDBNull(powiazanie.BaseLinkerStorageId);
            row[DatabaseTableFields.BaseLinkerNazwa] = DBNullHelpers.ValueOrDBNull( powiazanie.BaseLinkerNazwa );
            row[DatabaseTableFields.BaseLinkerEan] = DBNullHelpers.ValueOrDBNull( powiazanie.BaseLinkerEan );
            row[DatabaseTableFields.BaseLinkerSku] = DBNullHelpers.ValueOrDBNull( powiazanie.BaseLinkerSku );
            // Every write sets Deleted to false, so saving over a row that was flagged deleted
            // clears the flag.
            row[DatabaseTableFields.Deleted] = false;
        }
        #endregion

    }
}
