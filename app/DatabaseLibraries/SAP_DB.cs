/*
 * Describes a result-set column through ColumnDescription and adds SafeOpen and SafeClose
 * extension methods for SqlConnection. ColumnDescription offers both Get/Set method pairs and
 * properties. ColumnName and SQLType share their fields with GetColumnName/SetColumnName and
 * GetSqlType/SetSqlType, so either path sees the other's writes. Table and the flags are separate
 * auto-properties.
 */
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
    {
    /// <summary>
    /// No setter validates; a new instance starts with null strings, false flags and SqlDbType
    /// value 0.
    /// </summary>
    internal sealed class ColumnDescription
        {

        #region Fields

        private string columnName;

        private bool identityColumn;

        private bool isReadOnly;

        private string m_CalcedDefaultValue;

        private SqlDbType sqlType;

        /// <summary>
        /// The size is kept as text, not as a number.
        /// </summary>
        private string size;

        private string text;

        #endregion Fields

        #region Constructors

        public ColumnDescription()
            {

            }

        #endregion Constructors

        #region Methods

        public bool GetIdentityColumn()
            {
            return identityColumn;
            }

        public void SetIdentityColumn(bool value)
            {
            identityColumn = value;
            }

        public bool GetIsReadOnly()
            {
            return isReadOnly;
            }

        public void SetIsReadOnly(bool value)
            {
            isReadOnly = value;
            }

        public string GetColumnName()
            {
            return columnName;
            }

        public void SetColumnName(string value)
            {
            columnName = value;
            }

        public string GetCalcDefaultValue()
            {
            return m_CalcedDefaultValue;
            }

        public void SetCalcDefaultValue(string value)
            {
            m_CalcedDefaultValue = value;
            }

        public SqlDbType GetSqlType()
            {
            return sqlType;
            }

        public void SetSqlType(SqlDbType value)
            {
            sqlType = value;
            }

        public string GetSize()
            {
            return size;
            }

        public void SetSize(string value)
            {
            size = value;
            }

        public string GetText()
            {
            return text;
            }

        public void SetText(string value)
            {
            text = value;
            }

        #endregion Methods

        #region Properties used by BaseNavigable

        /// <summary>
        /// The table or alias the column comes from; an empty one leaves the name unqualified.
        /// </summary>
        public string Table { get; set; }

        public string ColumnName
            {
            get { return columnName; }
            set { columnName = value; }
            }

        public SqlDbType SQLType
            {
            get { return sqlType; }
            set { sqlType = value; }
            }

        /// <summary>
        /// A column computed by an expression: it is selected, but not written back under its own name.
        /// </summary>
        public bool IsFunctionColumn { get; set; }

        public string NameToUseInUpdateCommand { get; set; }

        public string NameToUseInOrderBy { get; set; }

        public bool IsCustomFieldColumn { get; set; }

        #endregion

        }

    public static class ConnectionHelper
        {
        #region Public Methods

        /// <summary>
        /// Closes only an Open connection, so a second call does nothing; a null connection throws
        /// NullReferenceException, since an extension method can be called on null and State is
        /// read without a check.
        /// </summary>
        public static void SafeClose(this SqlConnection connection)
            {
            if (connection.State == ConnectionState.Open)
                connection.Close();
            }

        /// <summary>
        /// Opens only from Closed; an Open connection is left as is, and a Broken one is not
        /// reopened.
        /// </summary>
        public static void SafeOpen(this SqlConnection connection)
            {
            if (connection.State == ConnectionState.Closed)
                connection.Open();
            }

        #endregion Public Methods
        }
    }
