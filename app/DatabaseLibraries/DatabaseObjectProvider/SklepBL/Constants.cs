namespace DatabaseLibraries.DatabaseObjectProvider.SklepBL
{
    /// <summary>
    /// Names the BaseLinker order and link classes use: the audit name of an order and the key
    /// column of the link tables.
    /// </summary>
    public static class Constants
    {
        public const string ZamowieniaNazwa = "Zamówienie BaseLinker";

        public static class DataBaseFieldsNames
        {
            public const string ID = "Id";
        }
    }

    /// <summary>
    /// Columns of a new BaseLinker order row that ZamowienieBL reads back (as CZamowienieBL reads them).
    /// </summary>
    public static class Cols
    {
        public const string ID = "ID";
        public const string Guid = "Guid";
    }

    /// <summary>
    /// Columns of the BaseLinker link tables (BaseLinker_Powiazane_Materialy,
    /// BaseLinker_Powiazane_Kategorie_Towarow) that CPowiazanyMaterial and
    /// CPowiazanaKategoriaTowaru read and write.
    /// </summary>
    public static class DatabaseTableFields
    {
        public const string GUID = "BaseLinkerProductAndStorageId";
        public const string IDMaterialu = "Material_ID";
        public const string BaseLinkerProductId = "BaseLinkerProductId";
        public const string BaseLinkerVariantId = "BaseLinkerVariantId";
        public const string BaseLinkerStorageId = "BaseLinkerStorageId";
        public const string BaseLinkerNazwa = "BaseLinkerProductName";
        public const string BaseLinkerEan = "BaseLinkerProductEan";
        public const string BaseLinkerSku = "BaseLinkerProductSku";
        public const string KategoriaTowaruGuid = "KategoriaTowaruGuid";
        public const string BaseLinkerId = "BaseLinkerCategoryId";
        public const string BaseLinkerParentProductId = "ParentId";
        public const string Deleted = "Deleted";
    }
}
