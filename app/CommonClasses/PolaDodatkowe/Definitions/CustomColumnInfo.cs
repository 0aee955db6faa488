using System.Data;
using CommonClasses.Enums;

namespace CommonClasses.PolaDodatkowe.Definitions
{
    /// <summary>
    /// One grid column of a custom field: its caption and style, the expression it selects and the
    /// LEFT JOIN that brings the value in (built by CustomFieldsDefinitionHelper.GetCustomColumns).
    /// </summary>
    public class CustomColumnInfo
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public SqlDbType SqlType { get; set; }
        public string QueryColumn { get; set; }
        public string QueryTableName { get; set; }
        public string QueryJoinCondition { get; set; }
        public ColumnStyle ColumnStyle { get; set; }
        public bool IsFunctionColumn { get; set; }
        public string NameToUseInOrderBy { get; set; }
    }
}
