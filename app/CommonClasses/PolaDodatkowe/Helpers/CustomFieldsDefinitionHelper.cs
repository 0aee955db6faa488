/*
 * Turns a custom field definition into column descriptions for a document grid query.
 * GetCustomColumns walks the tab pages that pass ControlInfoHelper.ShouldDisplay and gathers each
 * page's descendant controls. Every editor, reference, resource, email, image, attachment or file
 * link control that is both VisibleOnGrid and displayable goes to a matching factory. Each factory
 * derives the field name, the Colum_ column name and the QPDa_ alias from the control name. It
 * then picks a side table and builds a LEFT JOIN that ties that table to the documents table by
 * id_dokumentu and nazwa_kolumny. The helper keeps no state, so calls can come in any order.
 */
using CommonClasses.Enums;
using CommonClasses.PolaDodatkowe.Definitions;
using CommonClasses.PolaDodatkowe.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CommonClasses.PolaDodatkowe.Helpers
{
    public static class CustomFieldsDefinitionHelper
    {
        /// <summary>
        /// Results come page by page in GetTabPages order. Within a page they are grouped by
        /// control kind in the fixed order of the loops below, not in descendant order. A page that
        /// fails ShouldDisplay drops all its controls, whatever their own flags. Controls of any
        /// other type are skipped. A definition with no displayable pages yields an empty list.
        /// documentsTable is pasted verbatim into every join condition.
        /// </summary>
        public static List<CustomColumnInfo> GetCustomColumns(this CustomFieldsDefinition definition, string documentsTable)
        {
            List<CustomColumnInfo> customColumnInfoList = new List<CustomColumnInfo>();
            // ShouldDisplay is checked for the page itself before any of its controls are looked
            // at.
            foreach (TabPageInfo tabPageInfo in definition.GetTabPages().Where<TabPageInfo>(x => ControlInfoHelper.ShouldDisplay(x)))
            {
                // Descendants are fetched once per page and then filtered seven times by type.
                List<IControlInfo> list = tabPageInfo.GetDescendants();
                // A control needs both VisibleOnGrid and a true ShouldDisplay to become a column;
                // the same double test is used for every kind below.
                foreach (EditorInfo editorInfo in list.OfType<EditorInfo>().Where<EditorInfo>(x => x.VisibleOnGrid && ControlInfoHelper.ShouldDisplay(x)))
                {
                    // Each factory call builds a new CustomColumnInfo, so no two entries in the
                    // list share an object.
                    CustomColumnInfo customColumnFromEditor = CustomFieldsDefinitionHelper.CreateCustomColumnFromEditor(editorInfo, documentsTable);
                    customColumnInfoList.Add(customColumnFromEditor);
                }
                foreach (ReferenceInfo referenceInfo in list.OfType<ReferenceInfo>().Where<ReferenceInfo>(x => x.VisibleOnGrid && ControlInfoHelper.ShouldDisplay(x)))
                {
                    CustomColumnInfo customColumnFromReference = CustomFieldsDefinitionHelper.CreateCustomColumnFromReference(referenceInfo, documentsTable);
                    customColumnInfoList.Add(customColumnFromReference);
                }
                foreach (ResourceInfo resourceInfo in list.OfType<ResourceInfo>().Where<ResourceInfo>(x => x.VisibleOnGrid && ControlInfoHelper.ShouldDisplay(x)))
                {
                    CustomColumnInfo customColumnFromResource = CustomFieldsDefinitionHelper.CreateCustomColumnFromResource(resourceInfo, documentsTable);
                    customColumnInfoList.Add(customColumnFromResource);
                }
                foreach (EmailInfo emailInfo in list.OfType<EmailInfo>().Where<EmailInfo>(x => x.VisibleOnGrid && ControlInfoHelper.ShouldDisplay(x)))
                {
                    CustomColumnInfo fromEmail = CustomFieldsDefinitionHelper.CreateCustomColumnFromEmail(emailInfo, documentsTable);
                    customColumnInfoList.Add(fromEmail);
                }
                foreach (ImageInfo imageInfo in list.OfType<ImageInfo>().Where<ImageInfo>(x => x.VisibleOnGrid && ControlInfoHelper.ShouldDisplay(x)))
                {
                    CustomColumnInfo fromImage = CustomFieldsDefinitionHelper.CreateCustomColumnFromImage(imageInfo, documentsTable);
                    customColumnInfoList.Add(fromImage);
                }
                foreach (AttachmentInfo attachmentInfo in list.OfType<AttachmentInfo>().Where<AttachmentInfo>(x => x.VisibleOnGrid && ControlInfoHelper.ShouldDisplay(x)))
                {
                    CustomColumnInfo fromAttachment = CustomFieldsDefinitionHelper.CreateCustomColumnFromAttachment(attachmentInfo, documentsTable);
                    customColumnInfoList.Add(fromAttachment);
                }
                foreach (FileLinkInfo fileLinkInfo in list.OfType<FileLinkInfo>().Where<FileLinkInfo>(x => x.VisibleOnGrid && ControlInfoHelper.ShouldDisplay(x)))
                {
                    CustomColumnInfo fromFileLink = CustomFieldsDefinitionHelper.CreateCustomColumnFromFileLink(fileLinkInfo, documentsTable);
                    customColumnInfoList.Add(fromFileLink);
                }
            }
            return customColumnInfoList;
        }

        /// <summary>
        /// Example: take a DecimalEditor named "kwota" with documentsTable "D". It gives Name
        /// KWOTA, QueryColumn dbo.Colum_KWOTA, QueryTableName QPDa_KWOTA, SqlType Decimal and style
        /// Numeric. Its join is LEFT JOIN CCommonCeny AS QPDa_KWOTA ON D.id_dokumentu =
        /// QPDa_KWOTA.id_dokumentu AND QPDa_KWOTA.nazwa_kolumny = 'kwota'.
        /// </summary>
        private static CustomColumnInfo CreateCustomColumnFromEditor(
          EditorInfo info,
          string documentsTable)
        {
            string customColumnName = CustomFieldsDefinitionHelper.GetCustomColumnName(info);
            string columnAlias = CustomFieldsDefinitionHelper.GetColumnAlias(info);
            string joinTableName = CustomFieldsDefinitionHelper.GetJoinTableName(info);
            CustomColumnInfo customColumnInfo = new CustomColumnInfo();
            customColumnInfo.Name = CustomFieldsDefinitionHelper.GetFieldNameFromControlName(info);
            // Caption is the control's Description as it stands, with no fallback when it is empty
            // or null.
            customColumnInfo.Caption = info.Description;
            customColumnInfo.SqlType = CustomFieldsDefinitionHelper.GetSqlType(info);
            customColumnInfo.QueryColumn = CustomFieldsDefinitionHelper.GetEditorQueryColumn(info, customColumnName, columnAlias);
            customColumnInfo.QueryTableName = columnAlias;
            // The nazwa_kolumny match uses the control name in its own case, while the alias and
            // column names are uppercased. Matching on both document id and field name limits each
            // joined alias to the rows stored under this field's name.
            customColumnInfo.QueryJoinCondition = "LEFT JOIN " + joinTableName + " AS " + columnAlias + " ON " + documentsTable + ".id_dokumentu = " + columnAlias + ".id_dokumentu AND " + columnAlias + ".nazwa_kolumny = '" + CustomFieldsDefinitionHelper.EscapeSqlLiteral(info.Name) + "'";
            customColumnInfo.ColumnStyle = CustomFieldsDefinitionHelper.GetColumnStyle(info);
            // Check and time editors are the two kinds whose QueryColumn GetEditorQueryColumn
            // takes from the joined alias instead of from a dbo.Colum_ name.
            customColumnInfo.IsFunctionColumn = info.EditorType == EditorType.CheckEditor || info.EditorType == EditorType.TimeEditor;
            // Check editors sort by the same alias column they select. Every other editor, time
            // included, sorts by the bare Colum_ name without the dbo. prefix.
            customColumnInfo.NameToUseInOrderBy = info.EditorType == EditorType.CheckEditor ? columnAlias + ".wartosc" : customColumnName;
            return customColumnInfo;
        }

        /// <summary>
        /// Time editors read QPDa_X.wartosc_daty, check editors read QPDa_X.wartosc, and all other
        /// types read dbo.Colum_X, where X is the uppercased control name.
        /// </summary>
        private static string GetEditorQueryColumn(
          EditorInfo info,
          string columnName,
          string columnAlias)
        {
            switch (info.EditorType)
            {
                case EditorType.TimeEditor:
                    return columnAlias + ".wartosc_daty";
                case EditorType.CheckEditor:
                    return columnAlias + ".wartosc";
                default:
                    return "dbo." + columnName;
            }
        }

        /// <summary>
        /// ToUpper follows the current culture; a null name throws here, before any SQL text is
        /// built.
        /// </summary>
        private static string GetFieldNameFromControlName(IFieldControlInfo info) => info.Name.ToUpper();

        /// <summary>
        /// For a control named "nip" this yields Colum_NIP; names that differ only in letter case
        /// map to the same column and alias.
        /// </summary>
        private static string GetCustomColumnName(IFieldControlInfo info) => "Colum_" + info.Name.ToUpper();

        /// <summary>
        /// Serves as both the join table alias and QueryTableName, e.g. QPDa_NIP for "nip".
        /// </summary>
        private static string GetColumnAlias(IFieldControlInfo info) => "QPDa_" + info.Name.ToUpper();

        /// <summary>
        /// Doubles every single quote so the name stays one SQL string literal, e.g. O'Brien
        /// becomes O''Brien; null passes through as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value) => value == null ? null : value.Replace("'", "''");

        /// <summary>
        /// Only the date, date-time, time, both decimal and integer editors get a specific style.
        /// Text, check, list, notes and any other editor type fall back to None.
        /// </summary>
        private static ColumnStyle GetColumnStyle(EditorInfo info)
        {
            switch (info.EditorType)
            {
                case EditorType.TextEditor:
                    return ColumnStyle.None;
                case EditorType.DateEditor:
                    return ColumnStyle.Date;
                case EditorType.DateTimeEditor:
                    return ColumnStyle.DateTime;
                case EditorType.TimeEditor:
                    return ColumnStyle.Time;
                case EditorType.DecimalEditor:
                    return ColumnStyle.Numeric;
                case EditorType.Decimal4ScaleEditor:
                    return ColumnStyle.Numeric;
                case EditorType.IntegerEditor:
                    return ColumnStyle.Integer;
                case EditorType.CheckEditor:
                    return ColumnStyle.None;
                case EditorType.ListEditor:
                    return ColumnStyle.None;
                case EditorType.NotesEditor:
                    return ColumnStyle.None;
                default:
                    return ColumnStyle.None;
            }
        }

        /// <summary>
        /// References always join CCommonRefs and report NVarChar. A Flaga target selects
        /// GUID_Flagi and gets the Flaga style; any other target selects wartosc_id with no style.
        /// </summary>
        private static CustomColumnInfo CreateCustomColumnFromReference(
          ReferenceInfo info,
          string documentsTable)
        {
            string customColumnName = CustomFieldsDefinitionHelper.GetCustomColumnName(info);
            string columnAlias = CustomFieldsDefinitionHelper.GetColumnAlias(info);
            string joinTableName = "CCommonRefs";
            // Flaga is tested first, and the early return means the second initializer serves only
            // the other targets.
            if (info.ReferenceTarget == ReferenceTarget.Flaga)
                return new CustomColumnInfo()
                {
                    Name = CustomFieldsDefinitionHelper.GetFieldNameFromControlName(info),
                    Caption = info.Description,
                    SqlType = SqlDbType.NVarChar,
                    QueryColumn = columnAlias + ".GUID_Flagi",
                    QueryTableName = columnAlias,
                    QueryJoinCondition = "LEFT JOIN " + joinTableName + " AS " + columnAlias + " ON " + documentsTable + ".id_dokumentu = " + columnAlias + ".id_dokumentu AND " + columnAlias + ".nazwa_kolumny = '" + CustomFieldsDefinitionHelper.EscapeSqlLiteral(info.Name) + "'",
                    ColumnStyle = ColumnStyle.Flaga
                };
            return new CustomColumnInfo()
            {
                Name = CustomFieldsDefinitionHelper.GetFieldNameFromControlName(info),
                Caption = info.Description,
                SqlType = SqlDbType.NVarChar,
                QueryColumn = columnAlias + ".wartosc_id",
                QueryTableName = columnAlias,
                QueryJoinCondition = "LEFT JOIN " + joinTableName + " AS " + columnAlias + " ON " + documentsTable + ".id_dokumentu = " + columnAlias + ".id_dokumentu AND " + columnAlias + ".nazwa_kolumny = '" + CustomFieldsDefinitionHelper.EscapeSqlLiteral(info.Name) + "'",
                ColumnStyle = ColumnStyle.None
            };
        }

        /// <summary>
        /// Resources join CCommonRsrc and select the joined wartosc_id_zasobu value as NVarChar.
        /// </summary>
        private static CustomColumnInfo CreateCustomColumnFromResource(
          ResourceInfo info,
          string documentsTable)
        {
            string columnAlias = CustomFieldsDefinitionHelper.GetColumnAlias(info);
            string joinTableName = "CCommonRsrc";
            return new CustomColumnInfo()
            {
                Name = CustomFieldsDefinitionHelper.GetFieldNameFromControlName(info),
                Caption = info.Description,
                SqlType = SqlDbType.NVarChar,
                QueryColumn = columnAlias + ".wartosc_id_zasobu",
                QueryTableName = columnAlias,
                QueryJoinCondition = "LEFT JOIN " + joinTableName + " AS " + columnAlias + " ON " + documentsTable + ".id_dokumentu = " + columnAlias + ".id_dokumentu AND " + columnAlias + ".nazwa_kolumny = '" + CustomFieldsDefinitionHelper.EscapeSqlLiteral(info.Name) + "'",
                ColumnStyle = ColumnStyle.None
            };
        }

        /// <summary>
        /// The join to CCommonEmaile is built under the QPDa_ alias, but the selected value is
        /// dbo.Colum_X rather than a column of that alias.
        /// </summary>
        private static CustomColumnInfo CreateCustomColumnFromEmail(
          EmailInfo info,
          string documentsTable)
        {
            string columnAlias = CustomFieldsDefinitionHelper.GetColumnAlias(info);
            string joinTableName = "CCommonEmaile";
            return new CustomColumnInfo()
            {
                Name = CustomFieldsDefinitionHelper.GetFieldNameFromControlName(info),
                Caption = info.Description,
                SqlType = SqlDbType.NVarChar,
                QueryColumn = "dbo." + CustomFieldsDefinitionHelper.GetCustomColumnName(info),
                QueryTableName = columnAlias,
                QueryJoinCondition = "LEFT JOIN " + joinTableName + " AS " + columnAlias + " ON " + documentsTable + ".id_dokumentu = " + columnAlias + ".id_dokumentu AND " + columnAlias + ".nazwa_kolumny = '" + CustomFieldsDefinitionHelper.EscapeSqlLiteral(info.Name) + "'",
                ColumnStyle = ColumnStyle.None
            };
        }

        /// <summary>
        /// ISNULL returns the joined LargeThumbnail and falls back to dbo.Colum_X when the LEFT
        /// JOIN finds no row or the thumbnail is NULL; the reported type is VarBinary.
        /// </summary>
        private static CustomColumnInfo CreateCustomColumnFromImage(
          ImageInfo info,
          string documentsTable)
        {
            string columnAlias = CustomFieldsDefinitionHelper.GetColumnAlias(info);
            string joinTableName = "CCommonObrazy";
            return new CustomColumnInfo()
            {
                Name = CustomFieldsDefinitionHelper.GetFieldNameFromControlName(info),
                Caption = info.Description,
                SqlType = SqlDbType.VarBinary,
                QueryColumn = "ISNULL(" + columnAlias + ".LargeThumbnail, dbo." + CustomFieldsDefinitionHelper.GetCustomColumnName(info) + ")",
                QueryTableName = columnAlias,
                QueryJoinCondition = "LEFT JOIN " + joinTableName + " AS " + columnAlias + " ON " + documentsTable + ".id_dokumentu = " + columnAlias + ".id_dokumentu AND " + columnAlias + ".nazwa_kolumny = '" + CustomFieldsDefinitionHelper.EscapeSqlLiteral(info.Name) + "'",
                ColumnStyle = ColumnStyle.None
            };
        }

        /// <summary>
        /// Same fallback shape as images: the joined GUID_Linku is preferred, and dbo.Colum_X is
        /// used when it is NULL or no row matched. The reported type is VarBinary.
        /// </summary>
        private static CustomColumnInfo CreateCustomColumnFromAttachment(
          AttachmentInfo info,
          string documentsTable)
        {
            string columnAlias = CustomFieldsDefinitionHelper.GetColumnAlias(info);
            string joinTableName = "CCommonZalaczniki";
            return new CustomColumnInfo()
            {
                Name = CustomFieldsDefinitionHelper.GetFieldNameFromControlName(info),
                Caption = info.Description,
                SqlType = SqlDbType.VarBinary,
                QueryColumn = "ISNULL(" + columnAlias + ".GUID_Linku, dbo." + CustomFieldsDefinitionHelper.GetCustomColumnName(info) + ")",
                QueryTableName = columnAlias,
                QueryJoinCondition = "LEFT JOIN " + joinTableName + " AS " + columnAlias + " ON " + documentsTable + ".id_dokumentu = " + columnAlias + ".id_dokumentu AND " + columnAlias + ".nazwa_kolumny = '" + CustomFieldsDefinitionHelper.EscapeSqlLiteral(info.Name) + "'",
                ColumnStyle = ColumnStyle.None
            };
        }

        /// <summary>
        /// Built exactly like an email column, on the same CCommonEmaile table and the same
        /// dbo.Colum_X value. Only the field name, caption, alias and join literal differ per
        /// control.
        /// </summary>
        private static CustomColumnInfo CreateCustomColumnFromFileLink(
          FileLinkInfo info,
          string documentsTable)
        {
            string columnAlias = CustomFieldsDefinitionHelper.GetColumnAlias(info);
            string joinTableName = "CCommonEmaile";
            return new CustomColumnInfo()
            {
                Name = CustomFieldsDefinitionHelper.GetFieldNameFromControlName(info),
                Caption = info.Description,
                SqlType = SqlDbType.NVarChar,
                QueryColumn = "dbo." + CustomFieldsDefinitionHelper.GetCustomColumnName(info),
                QueryTableName = columnAlias,
                QueryJoinCondition = "LEFT JOIN " + joinTableName + " AS " + columnAlias + " ON " + documentsTable + ".id_dokumentu = " + columnAlias + ".id_dokumentu AND " + columnAlias + ".nazwa_kolumny = '" + CustomFieldsDefinitionHelper.EscapeSqlLiteral(info.Name) + "'",
                ColumnStyle = ColumnStyle.None
            };
        }

        /// <summary>
        /// The three date kinds share CCommonDaty and both decimal kinds share CCommonCeny. Text
        /// and every unlisted type, such as list or notes, go to CCommonEmaile.
        /// </summary>
        private static string GetJoinTableName(EditorInfo info)
        {
            switch (info.EditorType)
            {
                case EditorType.TextEditor:
                    return "CCommonEmaile";
                case EditorType.DateEditor:
                    return "CCommonDaty";
                case EditorType.DateTimeEditor:
                    return "CCommonDaty";
                case EditorType.TimeEditor:
                    return "CCommonDaty";
                case EditorType.DecimalEditor:
                    return "CCommonCeny";
                case EditorType.Decimal4ScaleEditor:
                    return "CCommonCeny";
                case EditorType.IntegerEditor:
                    return "CCommonLiczby";
                case EditorType.CheckEditor:
                    return "CCommonCheckSet";
                default:
                    return "CCommonEmaile";
            }
        }

        /// <summary>
        /// Date, date-time and time editors all report Date. Unlisted types default to NVarChar, as
        /// text, list, notes and file link do explicitly.
        /// </summary>
        private static SqlDbType GetSqlType(EditorInfo info)
        {
            switch (info.EditorType)
            {
                case EditorType.TextEditor:
                    return SqlDbType.NVarChar;
                case EditorType.DateEditor:
                    return SqlDbType.Date;
                case EditorType.DateTimeEditor:
                    return SqlDbType.Date;
                case EditorType.TimeEditor:
                    return SqlDbType.Date;
                case EditorType.DecimalEditor:
                    return SqlDbType.Decimal;
                case EditorType.Decimal4ScaleEditor:
                    return SqlDbType.Decimal;
                case EditorType.IntegerEditor:
                    return SqlDbType.Int;
                case EditorType.CheckEditor:
                    return SqlDbType.Bit;
                case EditorType.ListEditor:
                    return SqlDbType.NVarChar;
                case EditorType.NotesEditor:
                    return SqlDbType.NVarChar;
                case EditorType.FileLinkEditor:
                    return SqlDbType.NVarChar;
                default:
                    return SqlDbType.NVarChar;
            }
        }
    }
}
