namespace DatabaseLibraries
{
    /// <summary>
    /// Table and column names of the attachments table (NavBDZalaczniki) and of the extra-field
    /// rows joined to it (NavBDZalaczniki_DodatkowyOpis, read under the alias Pola).
    /// </summary>
    public partial class NavBDZalaczniki
    {
        private const string AttachmentsTableName = "NavBDZalaczniki";
        private const string AttachmentIdColumn = "IdZalacznika";
        private const string ParentDocumentUUIDColumn = "GuidDokumentu";
        private const string AttachmentUUIDColumn = "Guid";
        private const string AttachmentRankColumn = "Kolejnosc";
        private const string DateAddedColumn = "DataDodania";
        private const string AttachmentNameColumn = "Nazwa";
        private const string AttachmentIdentyfierColumn = "Identyfikator";
        private const string EmployeeLastNameColumn = "NazwiskoPracownika";
        private const string EmployeeFirstNameColumn = "ImiePracownika";
        private const string AttachmentTypeColumn = "Typ";

        private const string TagNameColumn = "NazwaPola";
        private const string ValueColumn = "Wartosc";
        private const string CustomFieldTypeColumn = "TypPola";
        private const string CustomFieldsTableName = "LEFT JOIN NavBDZalaczniki_DodatkowyOpis Pola ON Pola.IdZalacznika = NavBDZalaczniki.IdZalacznika";

        private static class TurboCash2012Constants
        {
            internal static class TcDictionaries
            {
                internal static class CustomFields
                {
                    internal const string TableName = "Pola";
                }
            }
        }
    }
}
