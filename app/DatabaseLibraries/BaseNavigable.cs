/*
 * Wraps one SQL Server table for paged reading and for writing DataSet changes back to it. Callers
 * first register columns, joins, child tables, filters and parameters. GetColumnsSelectionString,
 * GetJoinConditionsString, GetWhereCondition and GetColumnRealName rebuild the SELECT text from
 * those lists on every read. FirstPage, NextPage, PrevPage, LastPage and Current store the
 * ordering and id values of the loaded page's first and last rows in m_MoveCondition, and the next
 * move builds its WHERE from them; UpdateBoundaryRowIds separately finds the ids at both ends of
 * the whole filtered set, which IsInFirstPage and IsInLastPage use. Each read clears and refills
 * the single shared m_DataSet, so a result returned earlier is overwritten by the next read, and
 * UpdateData builds its INSERT, UPDATE and DELETE commands once, from the column list as it stands
 * at that first call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text;
using BaseClasses;
using BaseClasses.Helpers;

using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    /// <summary>
    ///     <para> Класс Navigable описывает таблицу БД, для базы данных MS SQL Server, включающую постраничную навигацию.  </para>
    ///     <para>
    ///         Далее подробно описаны ограничения, которые устанавливаются на работу класса, и которые нарушать
    ///         нельзя.
    ///     </para>
    ///     <para>
    ///         Оформление SQL запросов. Столбцы таблицы должны записываться в запросах с указанием полного имени
    ///         (включая имя таблицы).
    ///         <example> WITH SourceRows ( row_number ) AS (SELECT Row_number() OVER (ORDER BY Sales.OrderDate DESC), </example>
    ///     </para>
    ///     <para>
    ///         Столбец первичного ключа таблицы должен быть числового типа, не должен принимать значения null и иметь
    ///         тип IDENTITY.
    ///     </para>
    /// </summary>
    public  class BaseNavigable : CBDBase, INavigable, IDisposable
    {
        /// <summary>
        /// Name of the IDENTITY key column. It appears unqualified in DELETE, UPDATE and the
        /// default ORDER BY, and every ORDER BY that GetColumnRealName builds ends with it as a
        /// tiebreaker.
        /// </summary>
        private readonly string _idColumn;
        /// <summary>
        /// Table name, written unquoted into FROM, INSERT, UPDATE and DELETE text; it is also the
        /// DataSet table name under which the main rows are filled.
        /// </summary>
        private readonly string _tableName;
        /// <summary>
        /// Ordering-column value and id of the first and last rows of the page loaded last.
        /// NextPage continues from the last row, while PrevPage and Current start from the first
        /// row.
        /// </summary>
        private readonly MoveCondition m_MoveCondition = new MoveCondition();
        /// <summary>
        /// Registered columns, kept in select-list order. Writes use only the subset that Filter or
        /// Filter2 accepts, and an empty list makes every SELECT use "*".
        /// </summary>
        private readonly List<ColumnDescription> _columns = new List<ColumnDescription>();
        /// <summary>
        /// JOIN clauses, appended after the table name in the order they were added. Entries
        /// flagged IsCustomFieldJoin are removed by ClearCustomFieldColumns.
        /// </summary>
        private readonly List<JoinDescription> _joinConditions = new List<JoinDescription>();
        /// <summary>
        /// Child tables, loaded into m_DataSet after the main table in this order; each one is
        /// linked to the main table by a DataRelation.
        /// </summary>
        private List<ChildTableDescription> _childTableDescriptions = new List<ChildTableDescription>();
        private List<SqlParameter> _queryParams = new List<SqlParameter>();
        /// <summary>
        /// Permanent condition, joined with AND into every WHERE that GetWhereCondition builds.
        /// SetFilter does not reset it; only SetPermanentUserFilter replaces it.
        /// </summary>
        private string _alwaysFilter;
        /// <summary>
        /// Current filter set by SetFilter. GetWhereCondition decides whether it gets wrapped and
        /// prefixed with WHERE.
        /// </summary>
        private string _filter;
        /// <summary>
        /// Holds the last count read by TotalRows; the property runs the query again before
        /// returning it.
        /// </summary>
        private int _totalRows;
        /// <summary>
        /// These three flags are set once the matching adapter command is built, and that command
        /// is never rebuilt, so columns added after the first UpdateData do not reach INSERT,
        /// UPDATE or DELETE.
        /// </summary>
        private bool _insertCommandConfigured;
        private bool _updateCommandConfigured;
        private bool _deleteCommandConfigured;

        /// <summary>
        /// Name of the local transaction in which a new numbered document row is inserted.
        /// </summary>
        protected const string COMMIT_TRANSACTION = "CommitTransaction";

        /// <summary>
        /// A non-empty connection string replaces the base connection through RecreateConnection;
        /// an empty one keeps the connection the base class already holds. PageSize starts at
        /// CCommonSettings.PortionSize, and soft delete is assumed until HasDeleteFlagColumn is set
        /// to false.
        /// </summary>
        public BaseNavigable(string tableName, string idColumn, string connectionString = "")
        {
            if (!string.IsNullOrEmpty(connectionString))
            {
                RecreateConnection(connectionString);
            }
            PageSize = CCommonSettings.PortionSize;
            HasDeleteFlagColumn = true;
            ForceInsertIdColumn = false;
            _tableName = tableName;
            _idColumn = idColumn;
            // Конфигурируем Адаптер для SELECT-команд
            m_Adapter.SelectCommand = new SqlCommand("SELECT * FROM " + _tableName + " ORDER BY " + _idColumn, m_Connection);

            // The select command gets the same timeout as m_Command. The SqlCommandBuilder created
            // next attaches itself to m_Adapter, so the adapter can generate any write command
            // left unset; the variable itself is not read again.
            m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
            // Конфигурируем билдер, чтобы он мог генерировать Insert, Update и Delete команды
            var clientBuilder = new SqlCommandBuilder(m_Adapter);
        }

        /// <summary>
        /// When true, the id column is also written by INSERT. The flag is read only when
        /// SetupInsertCommand first runs, so it must be set before the first UpdateData.
        /// </summary>
        public bool ForceInsertIdColumn { get; set; }

        /// <summary>
        /// Признак присутствия в таблице столбца IsDeleted. 
        /// Если столбец есть, при вызове метода DeleteRow происходит изменение в нем значения на true.
        /// Если столбца нет, то при вызове DeleteRow строка физически удаляется из таблицы.
        /// </summary>
        public bool HasDeleteFlagColumn { get; set; }

        protected string IdColumn
        {
            get { return _idColumn; }
        }

        /// <summary>
        /// Id of the first row of the whole filtered set in the requested order, as found by
        /// UpdateBoundaryRowIds. It is null when the set is empty, and IsFirstRow compares page
        /// rows against it.
        /// </summary>
        private int? FirstRowId { get; set; }

        /// <summary>
        /// Id of the last row of the whole filtered set in the requested order, also null for an
        /// empty set; IsInLastPage uses it through IsLastRow.
        /// </summary>
        private int? LastRowId { get; set; }

        public string TableName
        {
            get { return _tableName; }
        }

        /// <summary>
        /// Disposes the adapter, the DataSet, the connection and the command held by the base
        /// class; the null-conditional calls skip any of them that are null.
        /// </summary>
        public void Dispose()
        {
            m_Adapter?.Dispose();
            m_DataSet?.Dispose();
            m_Connection?.Dispose();
            m_Command?.Dispose();
        }

        /// <summary>
        /// Добавляет определение колонковой таблицы. 
        /// </summary>
        /// <param name="childTableName">Имя таблицы.</param>
        /// <param name="childTableIdColumn">Имя колонки таблицы.</param>
        /// <param name="parentTableKey">Имя колонки основной таблицы.</param>
        /// <param name="childTableKey">Имя ключевой колонки таблицы.</param>
        public void AddChildTableDefinition(string childTableName, string childTableIdColumn, string parentTableKey, string childTableKey)
        {
            // Registers a child table without its own BaseNavigable. GetDataSet then loads that
            // child with SELECT * and a BETWEEN range on childTableKey.
            AddChildTableDefinition(childTableName, childTableIdColumn, parentTableKey, childTableKey, null);
        }

        /// <summary>
        /// Добавляет определение колонковой таблицы.
        /// </summary>
        /// <param name="childTableName">Имя таблицы.</param>
        /// <param name="childTableIdColumn">Имя колонки таблицы.</param>
        /// <param name="parentTableKey">Имя колонки основной таблицы.</param>
        /// <param name="childTableKey">Имя ключевой колонки таблицы.</param>
        /// <param name="navigable">Объект типа <see cref="BaseNavigable"/>.</param>
        public void AddChildTableDefinition(string childTableName, string childTableIdColumn, string parentTableKey, string childTableKey, BaseNavigable navigable)
        {
            // Descriptions are loaded in the order they were added. Adding the same child twice
            // gives two relations with the same name, and Relations.Add in GetDataSet then throws
            // DuplicateNameException.
            var item = new ChildTableDescription 
            { 
                ChildTableName = childTableName, 
                ChildTableIdColumn = childTableIdColumn, 
                ParentTableKey = parentTableKey, 
                ChildTableKey = childTableKey, 
                ChildTableNavigable = navigable
            };
            _childTableDescriptions.Add(item);
        }

        /// <summary>
        /// Добавление колонки базы данных, включенной в результат запроса. 
        /// Список включенных колонок определяется однократно перед вызовом метода GetEmptyDataSet(), FirstPage().
        /// </summary>
        /// <param name="columnName">Имя колонки.</param>
        /// <param name="sqlType">Тип колонки в формате <see cref="SqlDbType"/>.</param>
        /// <param name="isFunctionColumn">Признак колонки-функции.</param>
        /// <param name="nameToUseInUpdateCommand">Применяется для колонок-функций, имя колонки, используемой при построении Update команды</param>
        /// <param name="nameToUseInOrderBy">Имя под которым колонка по которой производится сортировка будет попадать 
        /// в условие Order By.</param>
        public void AddColumn(string columnName, SqlDbType sqlType, bool isFunctionColumn = false, string nameToUseInUpdateCommand = null, string nameToUseInOrderBy = null)
        {
            // Shorthand for a column of the main table; it never marks the column as a
            // custom-field column.
            AddColumn(_tableName, columnName, sqlType, isFunctionColumn, nameToUseInUpdateCommand, nameToUseInOrderBy, false);
        }

        /// <summary>
        /// Добавление колонки базы данных, включенной в результат запроса. 
        /// Список включенных колонок определяется однократно перед вызовом метода GetEmptyDataSet(), FirstPage().
        /// </summary>
        /// <param name="sourceTable">Таблица, из которой берется колонка.</param>
        /// <param name="columnName">Имя колонки.</param>
        /// <param name="sqlType">Тип колонки в формате <see cref="SqlDbType"/>.</param>
        /// <param name="isFunctionColumn">Признак колонки-функции.</param>
        /// <param name="nameToUseInUpdateCommand">Применяется для колонок-функций, имя колонки, используемой при построении Update команды</param>
        /// <param name="nameToUseInOrderBy">Имя под которым колонка по которой производится сортировка будет попадать 
        /// в условие Order By.</param>
        /// <param name="isCustomFieldColumn">Признак пользовательской колонки.</param>
        public void AddColumn(string sourceTable, string columnName, SqlDbType sqlType, bool isFunctionColumn = false, string nameToUseInUpdateCommand = null, string nameToUseInOrderBy = null, bool isCustomFieldColumn = false)
        {
            // A function column is written into SELECT verbatim, so ColumnName must hold the whole
            // expression with its alias; a plain column is written as [Table].[ColumnName].
            // NameToUseInUpdateCommand replaces ColumnName in INSERT, UPDATE and their parameter
            // names, and a function column takes part in writes only when that name is set.
            _columns.Add(new ColumnDescription
            {
                Table = sourceTable,
                ColumnName = columnName,
                SQLType = sqlType,
                IsFunctionColumn = isFunctionColumn,
                NameToUseInUpdateCommand = nameToUseInUpdateCommand,
                NameToUseInOrderBy = nameToUseInOrderBy,
                IsCustomFieldColumn = isCustomFieldColumn
            });
        }

        /// <summary>
        /// Добавляет присоединение к таблице.
        /// </summary>
        /// <param name="condition">Условие присоединения.</param>
        /// <param name="isCustomFieldJoin">Признак присоединения для пользовательских колонок.</param>
        public void AddJoinCondition(string condition, bool isCustomFieldJoin = false)
        {
            // The condition text is appended verbatim after the table name, so it must carry its
            // own JOIN keyword, e.g. "LEFT JOIN Customers ON Customers.Id = Sales.CustomerId".
            _joinConditions.Add(new JoinDescription { Condition = condition, IsCustomFieldJoin = isCustomFieldJoin });
        }

        /// <summary>
        /// Очищает список пользовательских колонок.
        /// </summary>
        public void ClearCustomFieldColumns()
        {
            // Matches are copied into lists first, because removing items from a List<T> while
            // enumerating it throws InvalidOperationException.
            var customColumns = _columns.Where(x => x.IsCustomFieldColumn).ToList();
            var customJoins = _joinConditions.Where(x => x.IsCustomFieldJoin).ToList();
            foreach (var customColumn in customColumns)
            {
                _columns.Remove(customColumn);
            }
            foreach (var customJoin in customJoins)
            {
                _joinConditions.Remove(customJoin);
            }
        }

        /// <summary>
        /// Очищает список параметров запроса.
        /// </summary>
        public void ClearUserParameters()
        {
            // Removes every parameter added by SetUserParameter. Filters that still refer to those
            // @names are then rejected by SQL Server, because the variables are undeclared.
            _queryParams.Clear();
        }

        /// <summary>
        /// Переходит на текущую страницу.
        /// </summary>
        /// <returns>Возвращает таблицу <seealso cref="DataTable"/>.</returns>
        public DataTable Current()
        {
            // Reloads the current page in ascending id order from its recorded first row; if no
            // page has been loaded yet, it falls through to FirstPage.
            return Current(_idColumn, SortingDirection.Ascending);
        }

        /// <summary>
        /// Counts rows whose id equals the given value, passing it as a parameter named after the
        /// id column. No IsDeleted test is added, so soft-deleted rows count as existing.
        /// </summary>
        public bool Exists(int id)
        {
            return DataGettingHelper.ToInt(ExecuteScalar(
                string.Format(@"SELECT COUNT({0}) AS [Count] FROM {1} WHERE {0} = @{0}", IdColumn, TableName),
                new[] {new SqlParameter("@" + IdColumn, id)}), 0) > 0;
        }

        public bool Exists(string column, object value)
        {
            return DataGettingHelper.ToInt(ExecuteScalar(string.Format(@"SELECT COUNT({1}) AS [Count] FROM {0} WHERE {1} = @value", TableName, column), new[] { new SqlParameter("@value", value) }), 0) > 0;
        }

        /// <summary>
        /// Walks pages in ascending id order from the first page and returns the first row whose
        /// cell Equals rowValue. Equals on boxed values is type-sensitive: an int 5 does not match
        /// a long 5, so rowValue must have the column's CLR type. Each page load clears m_DataSet,
        /// so the returned row belongs to a table the next read refills.
        /// </summary>
        public DataRow FindRow(string columnName, object rowValue)
        {
            for (DataTable dt = FirstPage(); dt.Rows.Count > 0; dt = NextPage())
            {
                DataRow row = dt.Rows.Cast<DataRow>().FirstOrDefault(r => r[columnName].Equals(rowValue));
                if (row != null)
                {
                    return row;
                }
                // Stops once the loaded page holds the overall last row, because NextPage would
                // only reload the last page again from there.
                if (IsInLastPage)
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Fetches only the schema. WHERE 0 = 1 returns no rows, but Fill still creates the table
        /// with the selected and joined columns. No filter or user parameter is applied, since no
        /// row is read.
        /// </summary>
        public DataSet GetEmptyDataSet()
        {
            string requestedSortingColumn = _idColumn;
            string sortingColumn = GetColumnRealName(requestedSortingColumn, SortingDirection.Ascending);
            string columnsSelectionString = GetColumnsSelectionString();
            string joinConditionsString = GetJoinConditionsString();

            m_Adapter.SelectCommand = new SqlCommand("SELECT TOP " + PageSize + " " + columnsSelectionString + " FROM " + joinConditionsString + " WHERE 0 = 1 ORDER BY " + sortingColumn);
            m_Adapter.SelectCommand.Connection = m_Connection;
            m_Adapter.SelectCommand.Parameters.Clear();
            try
            {
                OpenConnection();
                m_DataSet.Clear();
                // The source table name passed to Fill becomes the DataTable's name, which is how
                // GetEmptyMainTable finds the table by TableName.
                m_Adapter.Fill(m_DataSet, _tableName);
            }
            finally
            {
                CloseConnection();
            }
            return m_DataSet;
        }

        public DataTable GetEmptyMainTable()
        {
            DataSet emptyDataSet = GetEmptyDataSet();
            return emptyDataSet.Tables[TableName];
        }

        /// <summary>
        /// The row is added to the table before it is returned, so its state is Added, and a later
        /// UpdateData() sends it through the INSERT command.
        /// </summary>
        public DataRow GetNewEmptyMainTableRow()
        {
            var dt = this.GetEmptyMainTable();
            var row = dt.NewRow();
            dt.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Получает перечень строк таблицы относящихся к записанной строке.
        /// </summary>
        /// <param name="rowId">Значение ID записанного в таблицу.</param>
        /// <returns>Возвращает таблицу <see cref="DataSet"/>.</returns>
        public DataSet GetRow(int rowId)
        {
            // Reads the main row by id with the full column list and all joins. No filter or
            // IsDeleted test is applied. The execution time and a stack trace are logged after the
            // connection closes.
            DateTime dtStart = DateTime.Now;
            string columnsSelectionString = GetColumnsSelectionString();
            string joinConditionsString = GetJoinConditionsString();
            string commandText = string.Format(@"SELECT " + columnsSelectionString + @" FROM {0} WHERE {1}.{2} = @foreignKeyValue", joinConditionsString, _tableName, _idColumn);
            m_Adapter.SelectCommand = new SqlCommand(commandText);
            m_Adapter.SelectCommand.Connection = m_Connection;
            m_Adapter.SelectCommand.Parameters.Clear();
            // The parameter keeps the name @foreignKeyValue even though it carries the row's own
            // id.
            m_Adapter.SelectCommand.Parameters.AddWithValue("@foreignKeyValue", rowId);
            try
            {
                OpenConnection();
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, _tableName);
            }
            finally
            {
                CloseConnection();
            }
            DatabaseOperationLogger.Logger.LogQuery(string.Format(@"GetRow {0} rowId: {1}; Execution time: {2} sec; StackTrace: {3}", _tableName, rowId, (DateTime.Now - dtStart).TotalSeconds.ToString("F3"), new StackTrace()));
            return m_DataSet;
        }

        /// <summary>
        /// Считывает строки таблицы, у которых значение указанной колонки равно заданному,
        /// с учетом условия отбора.
        /// </summary>
        /// <param name="uniqueColumnName">Имя колонки.</param>
        /// <param name="rowValue">Значение колонки.</param>
        /// <returns>Возвращает таблицу <see cref="DataSet"/>.</returns>
        public DataSet GetRow(string uniqueColumnName, object rowValue)
        {
            // Works like GetRow(int) but is keyed by any main-table column and restricted by
            // GetWhereCondition. Only @foreignKeyValue is bound to this command.
            DateTime dtStart = DateTime.Now;

            string columnsSelectionString = GetColumnsSelectionString();
            string joinConditionsString = GetJoinConditionsString();
            string whereCondition = GetWhereCondition();
            // The filters' condition starts with its own WHERE: it joins the key's condition with AND.
            whereCondition = whereCondition.Trim().StartsWith("WHERE") ? " AND " + whereCondition.Trim().Substring(5) : whereCondition;
            // Example: uniqueColumnName "Code" with the where text " WHERE ([Sales].IsDeleted IS
            // NULL OR [Sales].IsDeleted = 0) " gives "... WHERE Sales.Code = @foreignKeyValue AND
            // ([Sales].IsDeleted IS NULL OR [Sales].IsDeleted = 0)".
            string commandText = @"SELECT " + columnsSelectionString + " FROM " + joinConditionsString + " WHERE " + this._tableName + "."+ uniqueColumnName +" = @foreignKeyValue" + whereCondition;


            m_Adapter.SelectCommand = new SqlCommand(commandText);
            m_Adapter.SelectCommand.Connection = m_Connection;
            m_Adapter.SelectCommand.Parameters.Clear();
            m_Adapter.SelectCommand.Parameters.AddWithValue("@foreignKeyValue", rowValue);
            try
            {
                OpenConnection();
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, _tableName);
            }
            finally
            {
                CloseConnection();
            }
            DatabaseOperationLogger.Logger.LogQuery(string.Format(@"GetRow {0} condition:[{1}=>{2}]; Execution time: {3} sec; StackTrace: {4}", _tableName, uniqueColumnName, rowValue, (DateTime.Now - dtStart).TotalSeconds.ToString("F3"), new StackTrace()));
            return m_DataSet;
        }

        /// <summary>
        /// Считывает строки из таблицы, являющиеся дочерними для указанной записи в родительской таблице.
        /// Пример:
        /// <code>
        /// ProductItemsChecks - расходы на выпуск покупного изделия
        /// ProductItems - покупные изделия
        /// GetRows("ProductItemId", 123445);
        /// Запрос: SELECT * FROM ProductItemsChecks WHERE ProductItemId = 123445
        /// </code>
        /// </summary>
        /// <param name="foreignKeyColumnName">Колонка ID.</param>
        /// <param name="foreignKeyValue">Значение ID основной таблицы.</param>
        /// <returns>Возвращает таблицу <see cref="DataSet"/>.</returns>
        public DataSet GetRows(string foreignKeyColumnName, object foreignKeyValue)
        {
            // Returns every main-table row whose foreignKeyColumnName equals the value, with that
            // column qualified by the main table name. No filter, IsDeleted test or ordering is
            // applied.
            DateTime dtStart = DateTime.Now;
            string columnsSelectionString = GetColumnsSelectionString();
            string joinConditionsString = GetJoinConditionsString();
            string commandText = string.Format(@"SELECT " + columnsSelectionString + @" FROM {0} WHERE {1}.{2} = @foreignKeyValue", joinConditionsString, _tableName, foreignKeyColumnName);
            m_Adapter.SelectCommand = new SqlCommand(commandText);
            m_Adapter.SelectCommand.Connection = m_Connection;
            m_Adapter.SelectCommand.Parameters.Clear();
            m_Adapter.SelectCommand.Parameters.AddWithValue("@foreignKeyValue", foreignKeyValue);
            try
            {
                OpenConnection();
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, _tableName);
            }
            finally
            {
                CloseConnection();
            }
            DatabaseOperationLogger.Logger.LogQuery(string.Format(@"GetRows {0} foreignKeyColumnName: {1}; foreignKeyValue: {2}; Execution time: {3} sec; StackTrace: {4}", _tableName, foreignKeyColumnName, foreignKeyValue, (DateTime.Now - dtStart).TotalSeconds.ToString("F3"), new StackTrace()));
            return m_DataSet;
        }

        /// <summary>
        /// Считывает строки из таблицы, в зависимости от определенной строки с отсортированными значениями.
        /// </summary>
        /// <param name="foreignKeyColumnName">Колонка ID. На которую будет осуществляться поиск.</param>
        /// <param name="foreignKeyValue">ID по которому ведется поиск.</param>
        /// <param name="orderByColumn">Колонка для сравнения.</param>
        /// <returns>Возвращает таблицу <see cref="DataSet"/>.</returns>
        public DataSet GetRowsOrdered(string foreignKeyColumnName, object foreignKeyValue, string orderByColumn)
        {
            DateTime dtStart = DateTime.Now;
            string columnsSelectionString = GetColumnsSelectionString();
            string joinConditionsString = GetJoinConditionsString();
            // orderByColumn goes into ORDER BY exactly as given, so it may carry a table prefix or
            // ASC/DESC. Unlike the paging methods, no id tiebreaker is added here.
            string commandText = @"SELECT " + columnsSelectionString + " FROM " + joinConditionsString + " WHERE " + _tableName + "." + foreignKeyColumnName + " = @foreignKeyValue ORDER BY " + orderByColumn;
            m_Adapter.SelectCommand = new SqlCommand(commandText);
            m_Adapter.SelectCommand.Connection = m_Connection;
            m_Adapter.SelectCommand.Parameters.Clear();
            m_Adapter.SelectCommand.Parameters.AddWithValue("@foreignKeyValue", foreignKeyValue);
            try
            {
                OpenConnection();
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, _tableName);
            }
            finally
            {
                CloseConnection();
            }
            DatabaseOperationLogger.Logger.LogQuery(string.Format(@"GetRowsOrdered {0} foreignKeyColumnName: {1}; foreignKeyValue: {2}; orderByColumn: {3}; Execution time: {4} sec; StackTrace: {5}",
                    _tableName, foreignKeyColumnName, foreignKeyValue, orderByColumn, (DateTime.Now - dtStart).TotalSeconds.ToString("F3"), new StackTrace()));
            return m_DataSet;
        }

        /// <summary>
        /// Получает таблицу, исключая строки определенные условием Where.
        /// </summary>
        /// <param name="foreignKeyColumnName">Колонка ID.</param>
        /// <param name="foreignKeyValue">Значение ID основной таблицы.</param>
        /// <returns>Возвращает таблицу <see cref="DataSet"/>.</returns>
        public DataSet GetRowsWithWhereConditionApplied(string foreignKeyColumnName, object foreignKeyValue)
        {
            // Same as GetRows, but the filter and IsDeleted test from GetWhereCondition are
            // appended, with the leading WHERE turned into AND.
            var dtStart = DateTime.Now;
            var columnsSelectionString = GetColumnsSelectionString();
            var joinConditionsString = GetJoinConditionsString();
            var whereCondition = GetWhereCondition();
            whereCondition = whereCondition.Trim().StartsWith("WHERE") ? " AND " + whereCondition.Trim().Substring(5) : whereCondition;
            var commandText = $@"SELECT {columnsSelectionString} FROM {joinConditionsString} WHERE {_tableName}.{foreignKeyColumnName} = @foreignKeyValue {whereCondition}";
            m_Adapter.SelectCommand = new SqlCommand(commandText);
            m_Adapter.SelectCommand.Connection = m_Connection;
            m_Adapter.SelectCommand.Parameters.Clear();
            m_Adapter.SelectCommand.Parameters.AddWithValue("@foreignKeyValue", foreignKeyValue);
            try
            {
                OpenConnection();
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, _tableName);
            }
            finally
            {
                CloseConnection();
            }
            DatabaseOperationLogger.Logger.LogQuery(string.Format(@"GetRows {0} foreignKeyColumnName: {1}; foreignKeyValue: {2}; Execution time: {3} sec; StackTrace: {4}", _tableName, foreignKeyColumnName, foreignKeyValue, (DateTime.Now - dtStart).TotalSeconds.ToString("F3"), new StackTrace()));
            return m_DataSet;
        }

        /// <summary>
        /// Replaces the current filter with raw SQL that GetWhereCondition may wrap. When
        /// HasDeleteFlagColumn is false the text is used verbatim and must start with WHERE itself,
        /// e.g. " WHERE Sales.Amount &gt; 5". GetDataSet also overwrites a child navigable's filter
        /// this way.
        /// </summary>
        public void SetFilter(string condition)
        {
            _filter = condition;
        }

        /// <summary>
        /// The condition is joined with AND into every WHERE until it is replaced. It is wrapped in
        /// parentheses, and a WHERE is added when nothing else precedes it, so it must not contain
        /// WHERE.
        /// </summary>
        public void SetPermanentUserFilter(string condition)
        {
            _alwaysFilter = condition;
        }

        /// <summary>
        /// Each call appends a new parameter, even when that name was already added;
        /// ClearUserParameters removes all of them.
        /// </summary>
        public void SetUserParameter(string parameterName, object value)
        {
            _queryParams.Add(new SqlParameter(parameterName, value));
        }

        /// <summary>
        /// Reports whether the text contains any listed fragment: Alter/alter, DROP/drop,
        /// INSERT/insert, " WHERE " or " FROM " with a space on each side, a semicolon, or "--".
        /// Each test is an ordinal, case-sensitive substring match.
        /// </summary>
        protected bool ContainsMonkeyKeywords(string text)
        {
            if (text.Contains("Alter")) { return true; }
            if (text.Contains("alter")) { return true; }
            if (text.Contains("DROP")) { return true; }
            if (text.Contains("drop")) { return true; }
            if (text.Contains("INSERT")) { return true; }
            if (text.Contains("insert")) { return true; }
            if (text.Contains(" WHERE ")) { return true; }
            if (text.Contains(" FROM ")) { return true; }
            if (text.Contains(";")) { return true; }
            if (text.Contains("--")) { return true; }
            return false;
        }

        /// <summary>
        /// Builds the same TOP PageSize query that FirstPage would run in ascending id order, with
        /// joins and filter, but returns the text instead of running it. GetDataSet uses it for a
        /// child table that has its own BaseNavigable, after setting that child's PageSize to
        /// int.MaxValue. The text carries no parameter values.
        /// </summary>
        internal string GetDataQuery()
        {
            string requestedSortingColumn = _idColumn;
            string sortingColumn = GetColumnRealName(requestedSortingColumn, SortingDirection.Ascending);
            string columnsSelectionString = GetColumnsSelectionString();
            string whereCondition = GetWhereCondition();
            string joinConditionsString = GetJoinConditionsString();

            return string.Format(@" SELECT TOP {0} {1} FROM
                                    {2}
                                    {3}
                                    ORDER BY {4} ", PageSize, columnsSelectionString, joinConditionsString, whereCondition, sortingColumn);
        }

        /// <summary>
        /// Any value other than Descending, Ascending included, maps to ASC.
        /// </summary>
        private static string GetDataSortingDirection(SortingDirection direction)
        {
            if (direction == SortingDirection.Descending)
            {
                return "DESC";
            }
            return "ASC";
        }

        /// <summary>
        /// ExecuteScalar returns null when the query yields no row and DBNull for a NULL value.
        /// Both become null here, so FirstRowId and LastRowId mark an empty set.
        /// </summary>
        private static int? SafeToInt32(object value)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            return DataGettingHelper.ToInt(value);
        }

        /// <summary>
        /// A new SqlParameter is created for each command because one SqlParameter can belong to
        /// only one SqlParameterCollection; adding a stored one to a second command would throw
        /// ArgumentException.
        /// </summary>
        private void SetUserParameters(SqlParameterCollection parameters)
        {
            foreach (var queryParam in _queryParams)
            {
                parameters.Add(new SqlParameter(queryParam.ParameterName, queryParam.Value));
            }
        }

        /// <summary>
        /// Builds the physical DELETE that the adapter runs for rows deleted in the DataSet. It is
        /// used even when HasDeleteFlagColumn is true, whereas DeleteRow only sets IsDeleted in
        /// that case.
        /// </summary>
        private void SetupDeleteCommand()
        {
            if (_deleteCommandConfigured)
            {
                return;
            }
            _deleteCommandConfigured = true;
            m_Adapter.DeleteCommand = new SqlCommand("DELETE FROM " + _tableName + " WHERE " + _idColumn + " = @" + _idColumn, m_Connection);
            m_Adapter.DeleteCommand.CommandTimeout = m_Command.CommandTimeout;

            AddDeleteCommandParameter(_idColumn, SqlDbType.Int);
        }

        private void SetupInsertCommand()
        {
            if (_insertCommandConfigured)
            {
                return;
            }
            _insertCommandConfigured = true;
            var sb = new StringBuilder();
            var sbColumns = new StringBuilder();
            var sbValues = new StringBuilder();
            List<ColumnDescription> targetColumns = _columns.Where(Filter).ToList();
            for (int i = 0; i < targetColumns.Count; i++)
            {
                ColumnDescription item = targetColumns[i];
                // The id comparison is case-insensitive, so "id" and "ID" count as the same
                // column.
                if (ForceInsertIdColumn || item.ColumnName.ToUpperInvariant() != _idColumn.ToUpperInvariant())
                {
                    if (string.IsNullOrEmpty(item.NameToUseInUpdateCommand))
                    {
                        sbColumns.Append(item.ColumnName);
                        sbValues.AppendFormat("@{0}", item.ColumnName);
                    }
                    else
                    {
                        sbColumns.Append(item.NameToUseInUpdateCommand);
                        sbValues.AppendFormat("@{0}", item.NameToUseInUpdateCommand);
                    }
                    if (i < targetColumns.Count - 1)
                    {
                        sbColumns.AppendLine(",");
                        sbValues.AppendLine(",");
                    }
                }
            }
            sb.AppendLine(string.Format("INSERT INTO {0} ({1}) VALUES ({2}); SELECT @@IDENTITY AS [@@IDENTITY]", _tableName, sbColumns, sbValues));
            m_Adapter.InsertCommand = new SqlCommand(sb.ToString(), m_Connection);
            m_Adapter.InsertCommand.CommandTimeout = m_Command.CommandTimeout;

            // A parameter is registered for every target column, the id column included, even when
            // the INSERT text leaves that column out.
            foreach (ColumnDescription ci in targetColumns)
            {
                if (string.IsNullOrEmpty(ci.NameToUseInUpdateCommand))
                {
                    AddInsertCommandParameter(ci.ColumnName, ci.SQLType);
                }
                else
                {
                    AddInsertCommandParameter(ci.NameToUseInUpdateCommand, ci.SQLType);
                }
            }
        }

        private void SetupUpdateCommand()
        {
            if (_updateCommandConfigured)
            {
                return;
            }
            _updateCommandConfigured = true;
            var sb = new StringBuilder();
            sb.AppendLine(string.Format("UPDATE {0} SET ", _tableName));
            List<ColumnDescription> targetColumns = _columns.Where(Filter2).ToList();
            for (int i = 0; i < targetColumns.Count; i++)
            {
                ColumnDescription item = targetColumns[i];
                if (item.ColumnName.ToUpperInvariant() != _idColumn.ToUpperInvariant())
                {
                    if (string.IsNullOrEmpty(item.NameToUseInUpdateCommand))
                    {
                        sb.AppendFormat("{0} = @{0}", item.ColumnName);
                    }
                    else
                    {
                        sb.AppendFormat("{0} = @{0}", item.NameToUseInUpdateCommand);
                    }
                    if (i < targetColumns.Count - 1)
                    {
                        sb.AppendLine(",");
                    }
                }
            }
            sb.AppendLine();
            sb.AppendFormat(" WHERE {0} = @{0}", _idColumn);
            m_Adapter.UpdateCommand = new SqlCommand(sb.ToString(), m_Connection);
            m_Adapter.UpdateCommand.CommandTimeout = m_Command.CommandTimeout;
            foreach (ColumnDescription ci in targetColumns)
            {
                if (string.IsNullOrEmpty(ci.NameToUseInUpdateCommand))
                {
                    AddUpdateCommandParameter(ci.ColumnName, ci.SQLType);
                }
                else
                {
                    AddUpdateCommandParameter(ci.NameToUseInUpdateCommand, ci.SQLType);
                }
            }
        }

        /// <summary>
        /// Runs the SelectCommand the caller prepared, then loads each child table and relates it
        /// to the main table. The connection is opened once for all the fills and closed in
        /// finally, where the elapsed time is logged even if a fill throws.
        /// </summary>
        private void GetDataSet()
        {
            DatabaseOperationLogger.Logger.LogQuery(string.Format(@"Get dataset for {0}; StackTrace: {1}", _tableName, (new StackTrace()).ToString()));
            var dtStart = DateTime.Now;
            try
            {
                OpenConnection();
                m_DataSet.Clear();
                // Clear removes rows but keeps the DataTables and their columns. Relations are
                // removed as well, because they are added again below and a duplicate name would
                // make Relations.Add throw.
                m_DataSet.Relations.Clear();

                DatabaseOperationLogger.Logger.LogQuery(m_Adapter.SelectCommand.CommandText);
                m_Adapter.Fill(m_DataSet, _tableName);

                foreach (var table in _childTableDescriptions)
                {
                    string commandText;
                    string filterCondition;
                    // Children are chosen by a range over the parent keys on the loaded page. For
                    // parent keys 7, 3 and 12 the filter is "ChildKey BETWEEN 3 AND 12", so
                    // children of keys 4 to 11 are loaded too. The (int) cast requires the parent
                    // key column to hold int values.
                    if (m_DataSet.Tables[0].Rows.Count > 0)
                    {
                        int firstId = m_DataSet.Tables[0].Rows.OfType<DataRow>().Min(r => (int)r[table.ParentTableKey]);
                        int lastId = m_DataSet.Tables[0].Rows.OfType<DataRow>().Max(r => (int)r[table.ParentTableKey]);
                        filterCondition = string.Format("{0} BETWEEN {1} AND {2}", table.ChildTableKey, firstId, lastId);
                    }
                    else
                    {
                        // With no parent rows, the child query returns no rows but still yields
                        // the child table's schema, so the relation below can still be created.
                        filterCondition = @" 1=0 ";
                    }

                    if (table.ChildTableNavigable != null)
                    {
                        // The child navigable's PageSize and filter are overwritten here, and they
                        // keep these values after this method returns.
                        table.ChildTableNavigable.PageSize = int.MaxValue;
                        table.ChildTableNavigable.SetFilter(filterCondition);
                        commandText = table.ChildTableNavigable.GetDataQuery();
                    }
                    else
                    {
                        commandText = string.Format(@"SELECT * FROM {0} WHERE {1} ", table.ChildTableName, filterCondition);
                    }
                    DatabaseOperationLogger.Logger.LogQuery(string.Format(@"Reading child table data: {0}", table.ChildTableName));
                    DatabaseOperationLogger.Logger.LogQuery(commandText);
                    // Replacing SelectCommand means that after the loop the adapter holds the last
                    // child query, not the main one.
                    m_Adapter.SelectCommand = new SqlCommand(commandText) { Connection = m_Connection };
                    m_Adapter.SelectCommand.Parameters.Clear();
                    m_Adapter.Fill(m_DataSet, table.ChildTableName);
                    // The relation is named main table name plus child table name. Passing false
                    // creates no constraints, so child rows whose parent is not on the page are
                    // allowed.
                    m_DataSet.Relations.Add(_tableName + table.ChildTableName, m_DataSet.Tables[0].Columns[table.ParentTableKey],
                                            m_DataSet.Tables[table.ChildTableName].Columns[table.ChildTableKey], false);
                }
            }
            finally
            {
                CloseConnection();
                DatabaseOperationLogger.Logger.LogQuery(string.Format(@"GetData {0} Execution time: {1} sec", _tableName, (DateTime.Now - dtStart).TotalSeconds.ToString("F3")));
                DatabaseOperationLogger.Logger.LogQuery(@"----------------------");
            }
        }

        /// <summary>
        /// Возвращает строку перечислений колонок, применяемую в Select команде.
        /// </summary>
        private string GetColumnsSelectionString()
        {
            // With no registered columns, everything is selected. Otherwise the items are joined
            // by a comma and a line break, e.g. "[Sales].[Id],\n[Sales].[Amount],\nSUM(x) AS
            // Total".
            if (_columns.Count == 0)
            {
                return "*";
            }
            var sb = new StringBuilder();
            foreach (ColumnDescription item in _columns)
            {
                if (sb.Length > 0)
                {
                    sb.AppendLine(",");
                }
                if (item.IsFunctionColumn)
                {
                    sb.AppendFormat("{0}", item.ColumnName);
                }
                else
                {
                    sb.AppendFormat("[{0}].[{1}]", item.Table, item.ColumnName);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns a column's qualified name, without a direction, for use in WHERE. An exact
        /// case-insensitive match gives [Table].[Column]. Otherwise a registered name ending in
        /// ".columnName" gives its part before the last dot, so "Caption.Title" from table Docs,
        /// asked for as "Title", gives [Docs].[Caption]. An unregistered name defaults to the main
        /// table.
        /// </summary>
        private string GetColumnRealName(string columnName)
        {
            ColumnDescription ci = _columns.FirstOrDefault(x => x.ColumnName.ToUpperInvariant() == columnName.ToUpperInvariant());
            if (ci != null)
            {
                return string.Format("[{0}].[{1}]", ci.Table, ci.ColumnName);
            }
            ci = _columns.FirstOrDefault(x => x.ColumnName.ToUpperInvariant().EndsWith(string.Format(".{0}", columnName.ToUpperInvariant())));
            if (ci != null)
            {
                int index = ci.ColumnName.LastIndexOf(".");
                string realName = ci.ColumnName.Substring(0, index);
                return string.Format("[{0}].[{1}]", ci.Table, realName);
            }
            return string.Format("[{0}].[{1}]", _tableName, columnName);
        }

        /// <summary>
        /// Returns ORDER BY text for a column and direction, always ending with the id column. A
        /// name not in the column list, or any name when no columns are registered, falls back to
        /// ordering by the id alone in the requested direction. Example: OrderDate from Sales,
        /// Descending, gives "[Sales].[OrderDate] DESC, [Sales].[Id] DESC".
        /// </summary>
        private string GetColumnRealName(string columnName, SortingDirection direction)
        {
            if (!_columns.Select(x => x.ColumnName.ToUpperInvariant()).Contains(columnName.ToUpperInvariant()))
            {
                return _tableName + "." + _idColumn + " " + GetDataSortingDirection(direction);
            }
            // Ordering by the id itself needs no tiebreaker.
            if (columnName.ToUpperInvariant() == _idColumn.ToUpperInvariant())
            {
                return string.Format("[{0}].[{1}] {2}", _tableName, columnName, GetDataSortingDirection(direction));
            }
            ColumnDescription item = _columns.FirstOrDefault(x => x.ColumnName.ToUpperInvariant() == columnName.ToUpperInvariant());
            if (item == null)
            {
                item = _columns.FirstOrDefault(x => x.ColumnName.ToUpperInvariant().EndsWith(string.Format(".{0}", columnName.ToUpperInvariant())));
                if (item != null)
                {
                    if (!string.IsNullOrEmpty(item.NameToUseInOrderBy))
                    {
                        return string.Format("{0} {3}, [{1}].[{2}] {3}", item.NameToUseInOrderBy, _tableName, _idColumn, GetDataSortingDirection(direction));
                    }
                    string realName;
                    if (!string.IsNullOrEmpty(item.NameToUseInUpdateCommand))
                    {
                        realName = item.NameToUseInUpdateCommand;
                        return string.Format("[{0}].[{1}] {4}, [{2}].[{3}] {4}", item.Table, realName, _tableName, _idColumn, GetDataSortingDirection(direction));
                    }
                    int index = item.ColumnName.LastIndexOf(".");
                    string realName2 = item.ColumnName.Substring(0, index);
                    return string.Format("[{0}].[{1}] {4}, [{2}].[{3}] {4}", item.Table, realName2, _tableName, _idColumn, GetDataSortingDirection(direction));
                }
            }
            if (item != null)
            {
                return string.Format("[{0}].[{1}] {4}, [{2}].[{3}] {4}", item.Table, item.ColumnName, _tableName, _idColumn, GetDataSortingDirection(direction));
            }
            return string.Format("[{0}].[{1}] {4}, [{2}].[{3}] {4}", _tableName, columnName, _tableName, _idColumn, GetDataSortingDirection(direction));
        }

        /// <summary>
        /// Example: Sales with the joins "INNER JOIN Customers ON ..." and "LEFT JOIN Regions ON
        /// ..." gives "Sales INNER JOIN Customers ON ... LEFT JOIN Regions ON ...".
        /// </summary>
        private string GetJoinConditionsString()
        {
            if (_joinConditions.Count == 0)
            {
                return _tableName;
            }
            string joinCondition = _tableName;
            foreach (JoinDescription item in _joinConditions)
            {
                joinCondition = string.Format("{0} {1}", joinCondition, item.Condition);
            }
            return joinCondition;
        }

        private string GetWhereCondition()
        {
            string whereCondition;
            if (HasDeleteFlagColumn)
            {
                if (string.IsNullOrEmpty(_filter))
                {
                    whereCondition = string.Format(@" WHERE ([{0}].IsDeleted IS NULL OR [{0}].IsDeleted = 0)", _tableName);
                }
                else if (_filter == string.Format(@" WHERE ([{0}].IsDeleted IS NULL OR [{0}].IsDeleted = 0)", _tableName))
                {
                    // A filter equal to the generated IsDeleted clause is used as it is, so the
                    // clause is not wrapped and repeated.
                    whereCondition = _filter;
                }
                else
                {
                    // With the flag on, the filter is wrapped in parentheses after WHERE, so it
                    // must not contain WHERE itself.
                    whereCondition = string.Format(@" WHERE ({0}) AND ([{1}].IsDeleted IS NULL OR [{1}].IsDeleted = 0)", _filter, _tableName);
                }
            }
            else
            {
                if (string.IsNullOrEmpty(_filter))
                {
                    whereCondition = @"";
                }
                else
                {
                    whereCondition = _filter;
                }
            }

            if (string.IsNullOrEmpty(_alwaysFilter))
            {
                return string.Format(" {0} ", whereCondition);
            }
            // A permanent filter identical to the clause already built is not added a second time.
            if (_alwaysFilter == whereCondition)
            {
                return string.Format(" {0} ", whereCondition);
            }
            if (string.IsNullOrEmpty(whereCondition))
            {
                return string.Format(" WHERE ({0}) ", _alwaysFilter);
            }
            return string.Format(" {0} AND ({1}) ", whereCondition, _alwaysFilter);
        }

        /// <summary>
        /// Records the boundary values of the loaded page for the next move. Row 0 is first and the
        /// last index is last, in the order the query returned them. The id is converted with
        /// Convert.ToInt32, while the ordering value is kept as an object so it can be bound later
        /// as a parameter.
        /// </summary>
        private void LoadMoveCondition(DataTable dataTable, string orderByColumn, string idColumn)
        {
            if (dataTable.Rows.Count > 0)
            {
                int lastRowIndex = dataTable.Rows.Count - 1;
                m_MoveCondition.OrderColumnValueOfFirstRow = dataTable.Rows[0][orderByColumn];
                m_MoveCondition.OrderColumnValueOfLastRow = dataTable.Rows[lastRowIndex][orderByColumn];
                m_MoveCondition.IdColumnValueOfFirstRow = Convert.ToInt32(dataTable.Rows[0][idColumn]);
                m_MoveCondition.IdColumnValueOfLastRow = Convert.ToInt32(dataTable.Rows[lastRowIndex][idColumn]);
                m_MoveCondition.IsEmpty = false;
            }
            else
            {
                m_MoveCondition.Clear();
            }
        }

        /// <summary>
        /// Two TOP 1 queries over the filtered set find the ids at each end of the requested order.
        /// For Ascending, the ascending winner goes to FirstRowId and the descending one to
        /// LastRowId; Descending swaps the roles. The {{0}} escape survives the first Format, so
        /// the second Format can insert each ORDER BY.
        /// </summary>
        private void UpdateBoundaryRowIds(SortingDirection direction, string orderByColumn)
        {
            string whereCondition = GetWhereCondition();
            string joinConditionsString = GetJoinConditionsString();
            string commandTemplate = string.Format(@"SELECT TOP 1 [{0}].[{1}] FROM {2} {3} ORDER BY {{0}}", _tableName, _idColumn, joinConditionsString, whereCondition);

            // User parameters are bound because the filter text in the template may refer to them.
            m_Command.Connection.Open();
            m_Command.Parameters.Clear();
            SetUserParameters(m_Command.Parameters);
            if (direction == SortingDirection.Ascending)
            {
                m_Command.CommandText = string.Format(commandTemplate, GetColumnRealName(orderByColumn, SortingDirection.Ascending));
                FirstRowId = SafeToInt32(m_Command.ExecuteScalar());
                m_Command.CommandText = string.Format(commandTemplate, GetColumnRealName(orderByColumn, SortingDirection.Descending));
                LastRowId = SafeToInt32(m_Command.ExecuteScalar());
            }
            else
            {
                m_Command.CommandText = string.Format(commandTemplate, GetColumnRealName(orderByColumn, SortingDirection.Descending));
                FirstRowId = SafeToInt32(m_Command.ExecuteScalar());
                m_Command.CommandText = string.Format(commandTemplate, GetColumnRealName(orderByColumn, SortingDirection.Ascending));
                LastRowId = SafeToInt32(m_Command.ExecuteScalar());
            }
            m_Command.Connection.Close();
        }

        /// <summary>
        /// Rows per page; the constructor sets it from CCommonSettings.PortionSize. int.MaxValue
        /// means unpaged: the queries drop TOP, and FirstPage stores no boundaries.
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// True only for a size above zero and below int.MaxValue.
        /// </summary>
        public bool PagingEnabled
        {
            get
            {
                return PageSize > 0 && PageSize < int.MaxValue;
            }
        }

        /// <summary>
        /// Page counter kept by the moves: FirstPage sets 1, LastPage sets TotalPages, and NextPage
        /// and PrevPage add or subtract 1. No query reads it.
        /// </summary>
        public int CurrentPage { get; private set; }

        /// <summary>
        /// True when any row of the loaded main table has the id stored in FirstRowId; false before
        /// any load or when FirstRowId is null.
        /// </summary>
        public bool IsInFirstPage
        {
            get
            {
                return m_DataSet != null && m_DataSet.Tables != null && m_DataSet.Tables.Count > 0 &&
                       m_DataSet.Tables[0].Rows.Cast<DataRow>().Any(IsFirstRow);
            }
        }

        public bool IsInLastPage
        {
            get
            {
                return m_DataSet != null && m_DataSet.Tables != null && m_DataSet.Tables.Count > 0 &&
                       m_DataSet.Tables[0].Rows.Cast<DataRow>().Any(IsLastRow);
            }
        }

        /// <summary>
        /// Runs the COUNT query through TotalRows on every read and rounds up. 45 rows with
        /// PageSize 20 give 45 / 20 = 2, plus 1 for the remainder of 5, so 3; 40 rows give 2; 0
        /// rows give 0. A PageSize of zero makes the modulo throw DivideByZeroException.
        /// </summary>
        public int TotalPages
        {
            get
            {
                int backLogRecordCount = TotalRows;
                if (backLogRecordCount % PageSize == 0)
                {
                    return (backLogRecordCount / PageSize);
                }
                return (backLogRecordCount / PageSize) + 1;
            }
        }

        /// <summary>
        /// Each read counts rows through the same joins, filter and user parameters as the page
        /// queries, so the count matches what paging can reach.
        /// </summary>
        public int TotalRows
        {
            get
            {
                try
                {
                    OpenConnection();
                    string whereCondition = GetWhereCondition();
                    string joinConditionsString = GetJoinConditionsString();
                    m_Command.CommandText = string.Format(@" SELECT COUNT(*) FROM {0} {1} ", joinConditionsString, whereCondition);
                    m_Command.Parameters.Clear();
                    SetUserParameters(m_Command.Parameters);
                    _totalRows = (int)m_Command.ExecuteScalar();
                }
                finally
                {
                    CloseConnection();
                }
                return _totalRows;
            }
        }

        /// <summary>
        /// Pages in the given order until a page contains rowId in the id column and returns that
        /// page, or null once the end is reached.
        /// </summary>
        public DataTable FindPortionWithRowId(string orderByColumn, SortingDirection direction, int rowId)
        {
            return FindPortionWithRowValue(orderByColumn, direction, _idColumn, rowId);
        }

        public DataTable FindPortionWithRowValue(string orderByColumn, SortingDirection direction, string columnName, object rowValue)
        {
            // Uses the same type-sensitive Equals test as FindRow, so rowValue must have the
            // column's CLR type.
            for (DataTable dt = FirstPage(orderByColumn, direction); dt.Rows.Count > 0; dt = NextPage(orderByColumn, direction))
            {
                var row = dt.Rows.Cast<DataRow>().FirstOrDefault(r => r[columnName].Equals(rowValue));
                if (row != null)
                {
                    return dt;
                }
                if (IsInLastPage)
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Переходит на текущую страницу.
        /// </summary>
        /// <param name="orderByColumn">Колонка по которой производится сортировка.</param>
        /// <param name="direction">Направление сортировки.</param>
        /// <returns>Возвращает таблицу <see cref="DataTable"/>.</returns>
        public DataTable Current(string orderByColumn, SortingDirection direction)
        {
            // Reloads the page starting from its recorded first row. Ascending uses "order value
            // >= first value AND id >= first id", and Descending uses <=. Both sides of the value
            // test are converted to BINARY, so the same SQL text serves any type of ordering
            // column. If no page is recorded, it falls back to FirstPage.
            if (m_MoveCondition.IsEmpty)
            {
                return FirstPage(orderByColumn, direction);
            }
            //Здесь, возможно, имя колонки IDENTITY, либо имя другой колонки
            if (string.IsNullOrEmpty(orderByColumn))
            {
                orderByColumn = _idColumn;
            }

            string sortingColumn = GetColumnRealName(orderByColumn, direction);
            string orderByColumnRealName = GetColumnRealName(orderByColumn);
            string idColumnRealName = GetColumnRealName(_idColumn);


            if (direction == SortingDirection.Ascending)
            {
                // An unpaged size skips the boundary condition and reloads the whole filtered set.
                if (PageSize == int.MaxValue)
                {
                    string whereCondition = GetWhereCondition();
                    string columnsSelectionString = GetColumnsSelectionString();
                    string joinConditionsString = GetJoinConditionsString();

                    //Весь запрос, сейчас не ограничен по странично, выдает весь объем строк
                    string commandText = @" SELECT " + columnsSelectionString + @" FROM " + joinConditionsString + whereCondition + " ORDER BY " + sortingColumn;
                    m_Adapter.SelectCommand = new SqlCommand(commandText) { Connection = m_Connection };
                    m_Adapter.SelectCommand.Parameters.Clear();
                }
                else
                {
                    string whereCondition = GetWhereCondition();
                    // The filter's leading WHERE becomes AND, because the moving condition
                    // supplies the WHERE.
                    whereCondition = whereCondition.Trim().StartsWith("WHERE") ? " AND " + whereCondition.Trim().Substring(5) : whereCondition;
                    string movingCondition =
                        $" (CONVERT(BINARY, {orderByColumnRealName}) >= CONVERT(BINARY, @foreignKeyValue) AND {idColumnRealName} >= @idValue)";

                    string columnsSelectionString = GetColumnsSelectionString();
                    string joinConditionsString = GetJoinConditionsString();
                    // Example with PageSize 20 ordering Sales by OrderDate ascending: "SELECT TOP
                    // 20 ... WHERE (CONVERT(BINARY, [Sales].[OrderDate]) >= CONVERT(BINARY,
                    // @foreignKeyValue) AND [Sales].[Id] >= @idValue) AND (IsDeleted test) ORDER
                    // BY [Sales].[OrderDate] ASC, [Sales].[Id] ASC".
                    string commandText = @" SELECT TOP " + PageSize + " " + columnsSelectionString + @" FROM " + joinConditionsString + @" WHERE " + movingCondition + " " + whereCondition + @" ORDER BY " + sortingColumn;
                    m_Adapter.SelectCommand = new SqlCommand(commandText) { Connection = m_Connection };
                    m_Adapter.SelectCommand.Parameters.Clear();
                    // Both values are bound from the page's first row, so the reload starts where
                    // the page started.
                    m_Adapter.SelectCommand.Parameters.AddWithValue(@"@foreignKeyValue", m_MoveCondition.OrderColumnValueOfFirstRow);
                    m_Adapter.SelectCommand.Parameters.AddWithValue(@"@idValue", m_MoveCondition.IdColumnValueOfFirstRow);
                }
                SetUserParameters(m_Adapter.SelectCommand.Parameters);
            }
            else
            {
                if (PageSize == int.MaxValue)
                {
                    string whereCondition = GetWhereCondition();

                    string columnsSelectionString = GetColumnsSelectionString();
                    string joinConditionsString = GetJoinConditionsString();
                    string commandText = @" SELECT " + columnsSelectionString + @" FROM " + joinConditionsString + whereCondition + " ORDER BY " + sortingColumn;

                    m_Adapter.SelectCommand = new SqlCommand(commandText) { Connection = m_Connection };
                    m_Adapter.SelectCommand.Parameters.Clear();
                }
                else
                {
                    string whereCondition = GetWhereCondition();
                    whereCondition = whereCondition.Trim().StartsWith("WHERE") ? " AND " + whereCondition.Trim().Substring(5) : whereCondition;
                    string movingCondition =
                        $" (CONVERT(BINARY, {orderByColumnRealName}) <= CONVERT(BINARY, @foreignKeyValue) AND {idColumnRealName} <= @idValue)";

                    string columnsSelectionString = GetColumnsSelectionString();
                    string joinConditionsString = GetJoinConditionsString();
                    string commandText = @" SELECT TOP " + PageSize + " " + columnsSelectionString + @" FROM " + joinConditionsString + @" WHERE " + movingCondition + " " + whereCondition + @" ORDER BY " + sortingColumn;

                    m_Adapter.SelectCommand = new SqlCommand(commandText) { Connection = m_Connection };
                    m_Adapter.SelectCommand.Parameters.Clear();
                    m_Adapter.SelectCommand.Parameters.AddWithValue(@"@foreignKeyValue", m_MoveCondition.OrderColumnValueOfFirstRow);
                    m_Adapter.SelectCommand.Parameters.AddWithValue(@"@idValue", m_MoveCondition.IdColumnValueOfFirstRow);
                }
                SetUserParameters(m_Adapter.SelectCommand.Parameters);
            }

            //Передача готового запроса в метод, выдача
            GetDataSet();

            // Tables[0] is the main table, since it is the first table Fill creates in m_DataSet.
            DataTable dt = m_DataSet.Tables[0];
            LoadMoveCondition(dt, orderByColumn, _idColumn);
            // Boundary ids are queried again after each load, so IsInFirstPage and IsInLastPage
            // reflect the set as it is now.
            UpdateBoundaryRowIds(direction, orderByColumn);
            return dt;
        }

        /// <summary>
        /// Sets PageSize to int.MaxValue to read the whole filtered set in ascending id order, then
        /// restores the old size. FirstPage stores no boundaries at that size, so m_MoveCondition
        /// keeps its earlier values.
        /// </summary>
        public DataTable AllDataTable()
        {
            int savedPageSize = PageSize;
            PageSize = int.MaxValue;
            DataTable toReturn = FirstPage();
            PageSize = savedPageSize;
            return toReturn;
        }

        /// <summary>
        /// The rows belong to m_DataSet's main table, so the next read clears them.
        /// </summary>
        public List<DataRow> AllDataRows()
        {
            return AllDataTable().Rows.OfType<DataRow>().ToList();
        }

        /// <summary>
        /// Переходит на первую страницу.
        /// </summary>
        /// <returns>Возвращает таблицу <see cref="DataTable"/>.</returns>
        public DataTable FirstPage()
        {
            return FirstPage(_idColumn, SortingDirection.Ascending);
        }

        /// <summary>
        /// Переходит на первую страницу.
        /// </summary>
        /// <param name="orderByColumn">Колонка по которой производится сортировка.</param>
        /// <param name="direction">Направление сортировки.</param>
        /// <returns>Возвращает таблицу <see cref="DataTable"/>.</returns>
        public DataTable FirstPage(string orderByColumn, SortingDirection direction)
        {
            // An empty column name means id order. CurrentPage is reset to 1 whichever branch
            // runs.
            if (string.IsNullOrEmpty(orderByColumn))
            {
                orderByColumn = _idColumn;
            }
            CurrentPage = 1;
            // int.MaxValue drops TOP, so every filtered row is read.
            if (PageSize == int.MaxValue)
            {
                string sortingColumn = GetColumnRealName(orderByColumn, direction);
                string whereCondition = GetWhereCondition();
                string columnsSelectionString = GetColumnsSelectionString();
                string joinConditionsString = GetJoinConditionsString();
                string commandText = @" SELECT " + columnsSelectionString + @" FROM " + joinConditionsString + whereCondition + " ORDER BY " + sortingColumn;

                m_Adapter.SelectCommand = new SqlCommand(commandText) { Connection = m_Connection };
                m_Adapter.SelectCommand.Parameters.Clear();
            }
            else
            {
                string sortingColumn = GetColumnRealName(orderByColumn, direction);
                string whereCondition = GetWhereCondition();

                string columnsSelectionString = GetColumnsSelectionString();
                string joinConditionsString = GetJoinConditionsString();
                // Example with PageSize 20, Sales in ascending id order and the flag on: " SELECT
                // TOP 20 ... FROM Sales  WHERE ([Sales].IsDeleted IS NULL OR [Sales].IsDeleted =
                // 0)  ORDER BY [Sales].[Id] ASC", when Id is a registered column.
                string commandText = @" SELECT TOP " + PageSize + " " + columnsSelectionString + @" FROM " + joinConditionsString + whereCondition + " ORDER BY " + sortingColumn;

                m_Adapter.SelectCommand = new SqlCommand(commandText) { Connection = m_Connection };
                m_Adapter.SelectCommand.Parameters.Clear();
            }

            SetUserParameters(m_Adapter.SelectCommand.Parameters);
            //Передача готового запроса в метод, выдача
            GetDataSet();

            DataTable dt = m_DataSet.Tables[0];
            // Boundaries are stored only for a paged size.
            if (PageSize < int.MaxValue)
            {
                LoadMoveCondition(dt, orderByColumn, _idColumn);
                UpdateBoundaryRowIds(direction, orderByColumn);
            }
            return dt;
        }


        /// <summary>
        /// Loads the last page in ascending id order.
        /// </summary>
        public DataTable LastPage()
        {
            return LastPage(_idColumn, SortingDirection.Ascending);
        }

        /// <summary>
        /// Этот метод ищет последнюю страницу.
        /// В обратном порядке сортируется результат выборки. Берется первая страница.
        /// </summary>
        /// <param name="orderByColumn">Колонка по которой производится сортировка.</param>
        /// <param name="direction">Направление сортировки.</param>
        /// <returns>Возвращает таблицу <see cref="DataTable"/>.</returns>
        public DataTable LastPage(string orderByColumn, SortingDirection direction)
        {
            // Sorts in the reverse of the requested direction and takes the first PageSize rows,
            // so the page holds the tail of the order with its rows reversed. Ascending ids 1 to
            // 45 with PageSize 20 give 45 down to 26, and m_MoveCondition then records 45 as the
            // first row and 26 as the last.
            if (string.IsNullOrEmpty(orderByColumn))
            {
                orderByColumn = _idColumn;
            }
            // TotalPages runs a COUNT query before the page itself is read.
            CurrentPage = TotalPages; //Данный метод сам считает кол-во страниц, и переходит к последней

            if (direction == SortingDirection.Ascending)
            {
                if (PageSize == int.MaxValue)
                {
                    string requestedSortingColumn = orderByColumn;
                    string sortingColumn = GetColumnRealName(requestedSortingColumn, SortingDirection.Descending);
                    string whereCondition = GetWhereCondition();

                    string columnsSelectionString = GetColumnsSelectionString();
                    string joinConditionsString = GetJoinConditionsString();
                    string commandText = @" SELECT " + columnsSelectionString + @" FROM " + joinConditionsString + " " + whereCondition + @" ORDER BY " + sortingColumn;

                    m_Adapter.SelectCommand = new SqlCommand(commandText) { Connection = m_Connection };
                    m_Adapter.SelectCommand.Parameters.Clear();
                }
                else
                {
                    string requestedSortingColumn = orderByColumn;
                    string sortingColumn = GetColumnRealName(requestedSortingColumn, SortingDirection.Descending);
                    string whereCondition = GetWhereCondition();

                    string columnsSelectionString = GetColumnsSelectionString();
                    string joinConditionsString = GetJoinConditionsString();
                    string commandText = @" SELECT TOP " + PageSize + " " + columnsSelectionString + @" FROM " + joinConditionsString + " " + whereCondition + @" ORDER BY " + sortingColumn;

                    m_Adapter.SelectCommand = new SqlCommand(commandText) { Connection = m_Connection };
                    m_Adapter.SelectCommand.Parameters.Clear();
                }
                SetUserParameters(m_Adapter.SelectCommand.Parameters);
            }
            else
            {
                if (PageSize == int.MaxValue)
                {
                    string requestedSortingColumn = orderByColumn;
                    string sortingColumn = GetColumnRealName(requestedSortingColumn, SortingDirection.Ascending);
                    string whereCondition = GetWhereCondition();

                    string columnsSelectionString = GetColumnsSelectionString();
                    string joinConditionsString = GetJoinConditionsString();
                    string commandText = @" SELECT " + columnsSelectionString + @" FROM " + joinConditionsString + " " + whereCondition + @" ORDER BY " + sortingColumn;

                    m_Adapter.SelectCommand = new SqlCommand(commandText) { Connection = m_Connection };
                    m_Adapter.SelectCommand.Parameters.Clear();
                }
                else
                {
                    string requestedSortingColumn = orderByColumn;
                    string sortingColumn = GetColumnRealName(requestedSortingColumn, SortingDirection.Ascending);
                    string whereCondition = GetWhereCondition();

                    string columnsSelectionString = GetColumnsSelectionString();
                    string joinConditionsString = GetJoinConditionsString();
                    string commandText = @" SELECT TOP " + PageSize + " " + columnsSelectionString + @" FROM " + joinConditionsString + " " + whereCondition + @" ORDER BY " + sortingColumn;

                    m_Adapter.SelectCommand = new SqlCommand(commandText) { Connection = m_Connection };
                    m_Adapter.SelectCommand.Parameters.Clear();
                }
                SetUserParameters(m_Adapter.SelectCommand.Parameters);
            }
            GetDataSet();

            DataTable dt = m_DataSet.Tables[0];
            LoadMoveCondition(dt, orderByColumn, _idColumn);
            UpdateBoundaryRowIds(direction, orderByColumn);
            return dt;
        }


        /// <summary>
        /// Переходит на следующую страницу.
        /// </summary>
        /// <returns>Возвращает таблицу <see cref="DataTable"/>.</returns>
        public DataTable NextPage()
        {
            return NextPage(_idColumn, SortingDirection.Ascending);
        }

        /// <summary>
        /// Переходит на следующую страницу.
        /// </summary>
        /// <param name="orderByColumn">Колонка по которой производится сортировка.</param>
        /// <param name="direction">Направление сортировки.</param>
        /// <returns>Возвращает таблицу <see cref="DataTable"/>.</returns>
        public DataTable NextPage(string orderByColumn, SortingDirection direction)
        {
            // Continues from the recorded last row. Ascending takes rows with order value >= last
            // value and id >= last id, and Descending uses <=; because the tests are >= or <=, the
            // boundary row itself also meets them. If the loaded page already holds the overall
            // last row, LastPage is loaded instead.
            if (string.IsNullOrEmpty(orderByColumn))
            {
                orderByColumn = _idColumn;
            }
            if (IsInLastPage)
            {
                return LastPage(orderByColumn, direction);
            }
            // CurrentPage advances only when a new page is actually queried.
            var currentPage = CurrentPage;
            CurrentPage = currentPage + 1;
            string sortingColumn = GetColumnRealName(orderByColumn, direction);
            string orderByColumnRealName = GetColumnRealName(orderByColumn);
            string idColumnRealName = GetColumnRealName(_idColumn);

            if (direction == SortingDirection.Ascending)
            {
                if (PageSize == int.MaxValue)
                {
                    string whereCondition = GetWhereCondition();

                    string columnsSelectionString = GetColumnsSelectionString();
                    string joinConditionsString = GetJoinConditionsString();
                    string commandText = @" SELECT " + columnsSelectionString + @" FROM " + joinConditionsString + whereCondition + " ORDER BY " + sortingColumn;

                    m_Adapter.SelectCommand = new SqlCommand(commandText) { Connection = m_Connection };
                    m_Adapter.SelectCommand.Parameters.Clear();
                }
                else
                {
                    string whereCondition = GetWhereCondition();
                    whereCondition = whereCondition.Trim().StartsWith("WHERE") ? " AND " + whereCondition.Trim().Substring(5) : whereCondition;
                    string movingCondition =
                       $" (CONVERT(BINARY, {orderByColumnRealName}) >= CONVERT(BINARY, @foreignKeyValue) AND {idColumnRealName} >= @idValue)";

                    string columnsSelectionString = GetColumnsSelectionString();
                    string joinConditionsString = GetJoinConditionsString();
                    string commandText = @" SELECT TOP " + PageSize + " " + columnsSelectionString + @" FROM " + joinConditionsString + @" WHERE " + movingCondition + " " + whereCondition + @" ORDER BY " + sortingColumn;
                    m_Adapter.SelectCommand = new SqlCommand(commandText) { Connection = m_Connection };
                    m_Adapter.SelectCommand.Parameters.Clear();

                    // Both values are bound from the last row of the page loaded before.
                    m_Adapter.SelectCommand.Parameters.AddWithValue(@"@foreignKeyValue", m_MoveCondition.OrderColumnValueOfLastRow);
                    m_Adapter.SelectCommand.Parameters.AddWithValue(@"@idValue", m_MoveCondition.IdColumnValueOfLastRow);
                }
                SetUserParameters(m_Adapter.SelectCommand.Parameters);
            }
            else
            {
                if (PageSize == int.MaxValue)
                {
                    string whereCondition = GetWhereCondition();

                    string columnsSelectionString = GetColumnsSelectionString();
                    string joinConditionsString = GetJoinConditionsString();
                    string commandText = @" SELECT " + columnsSelectionString + @" FROM " + joinConditionsString + whereCondition + " ORDER BY " + sortingColumn;

                    m_Adapter.SelectCommand = new SqlCommand(commandText) { Connection = m_Connection };
                    m_Adapter.SelectCommand.Parameters.Clear();
                }
                else
                {
                    string whereCondition = GetWhereCondition();
                    whereCondition = whereCondition.Trim().StartsWith("WHERE") ? " AND " + whereCondition.Trim().Substring(5) : whereCondition;
                    string movingCondition =
                        $" (CONVERT(BINARY, {orderByColumnRealName}) <= CONVERT(BINARY, @foreignKeyValue) AND {idColumnRealName} <= @idValue)";

                    string columnsSelectionString = GetColumnsSelectionString();
                    string joinConditionsString = GetJoinConditionsString();
                    string commandText = @" SELECT TOP " + PageSize + " " + columnsSelectionString + @" FROM " + joinConditionsString + @" WHERE " + movingCondition + " " + whereCondition + @" ORDER BY " + sortingColumn;

                    m_Adapter.SelectCommand = new SqlCommand(commandText) { Connection = m_Connection };
                    m_Adapter.SelectCommand.Parameters.Clear();
                    m_Adapter.SelectCommand.Parameters.AddWithValue(@"@foreignKeyValue", m_MoveCondition.OrderColumnValueOfLastRow);
                    m_Adapter.SelectCommand.Parameters.AddWithValue(@"@idValue", m_MoveCondition.IdColumnValueOfLastRow);
                }
                SetUserParameters(m_Adapter.SelectCommand.Parameters);
            }

            GetDataSet();

            DataTable dt = m_DataSet.Tables[0];
            LoadMoveCondition(dt, orderByColumn, _idColumn);
            UpdateBoundaryRowIds(direction, orderByColumn);
            return dt;
        }

        /// <summary>
        /// Возвращает предыдущую страницу.
        /// </summary>
        /// <returns>Возвращает таблицу <see cref="DataTable"/>.</returns>
        public DataTable PrevPage()
        {
            return PrevPage(_idColumn, SortingDirection.Ascending);
        }

        /// <summary>
        /// Возвращает предыдущую страницу.
        /// </summary>
        /// <param name="orderByColumn">Колонка по которой производится сортировка.</param>
        /// <param name="direction">Направление сортировки.</param>
        /// <returns>Возвращает таблицу <see cref="DataTable"/>.</returns>
        public DataTable PrevPage(string orderByColumn, SortingDirection direction)
        {
            // Mirrors NextPage toward the start. The query runs in the opposite direction from the
            // recorded first row (for Ascending: <= with ORDER BY ... DESC), so the page comes
            // back in reverse order. On the first page, FirstPage is loaded instead.
            if (string.IsNullOrEmpty(orderByColumn))
            {
                orderByColumn = _idColumn;
            }
            if (IsInFirstPage)
            {
                return FirstPage(orderByColumn, direction);
            }
            var currentPage = CurrentPage;
            CurrentPage = currentPage - 1;

            if (direction == SortingDirection.Ascending)
            {
                if (PageSize == int.MaxValue)
                {
                    // An unpaged size reads the whole filtered set in reverse order.
                    string sortingColumn = GetColumnRealName(orderByColumn, SortingDirection.Descending);
                    string whereCondition = GetWhereCondition();

                    string columnsSelectionString = GetColumnsSelectionString();
                    string joinConditionsString = GetJoinConditionsString();
                    string commandText = @" SELECT " + columnsSelectionString + @" FROM " + joinConditionsString + whereCondition + " ORDER BY " + sortingColumn;

                    m_Adapter.SelectCommand = new SqlCommand(commandText) { Connection = m_Connection };
                    m_Adapter.SelectCommand.Parameters.Clear();
                }
                else
                {
                    string orderByColumnRealName = GetColumnRealName(orderByColumn);
                    string idColumnRealName = GetColumnRealName(_idColumn);

                    string whereCondition = GetWhereCondition();
                    whereCondition = whereCondition.Trim().StartsWith("WHERE") ? " AND " + whereCondition.Trim().Substring(5) : whereCondition;
                    string movingCondition =
                          $" (CONVERT(BINARY, {orderByColumnRealName}) <= CONVERT(BINARY, @foreignKeyValue) AND {idColumnRealName} <= @idValue)";

                    string sortingColumn = GetColumnRealName(orderByColumn, SortingDirection.Descending);

                    string columnsSelectionString = GetColumnsSelectionString();
                    string joinConditionsString = GetJoinConditionsString();
                    string commandText = @" SELECT TOP " + PageSize + " " + columnsSelectionString + @" FROM " + joinConditionsString + @" WHERE " + movingCondition + " " + whereCondition + @" ORDER BY " + sortingColumn;

                    m_Adapter.SelectCommand = new SqlCommand(commandText) { Connection = m_Connection };
                    m_Adapter.SelectCommand.Parameters.Clear();

                    // Both values are bound from the first row of the current page.
                    m_Adapter.SelectCommand.Parameters.AddWithValue(@"@foreignKeyValue", m_MoveCondition.OrderColumnValueOfFirstRow);
                    m_Adapter.SelectCommand.Parameters.AddWithValue(@"@idValue", m_MoveCondition.IdColumnValueOfFirstRow);
                }
                SetUserParameters(m_Adapter.SelectCommand.Parameters);
            }
            else
            {
                if (PageSize == int.MaxValue)
                {
                    string sortingColumn = GetColumnRealName(orderByColumn, SortingDirection.Ascending);
                    string whereCondition = GetWhereCondition();

                    string columnsSelectionString = GetColumnsSelectionString();
                    string joinConditionsString = GetJoinConditionsString();
                    string commandText = @" SELECT " + columnsSelectionString + @" FROM " + joinConditionsString + whereCondition + " ORDER BY " + sortingColumn;

                    m_Adapter.SelectCommand = new SqlCommand(commandText) { Connection = m_Connection };
                    m_Adapter.SelectCommand.Parameters.Clear();
                }
                else
                {
                    string orderByColumnRealName = GetColumnRealName(orderByColumn);
                    string idColumnRealName = GetColumnRealName(_idColumn);

                    string whereCondition = GetWhereCondition();
                    whereCondition = whereCondition.Trim().StartsWith("WHERE") ? " AND " + whereCondition.Trim().Substring(5) : whereCondition;
                    string movingCondition =
                        $" (CONVERT(BINARY, {orderByColumnRealName}) >= CONVERT(BINARY, @foreignKeyValue) AND {idColumnRealName} >= @idValue)";

                    string sortingColumn = GetColumnRealName(orderByColumn, SortingDirection.Ascending);

                    string columnsSelectionString = GetColumnsSelectionString();
                    string joinConditionsString = GetJoinConditionsString();
                    string commandText = @" SELECT TOP " + PageSize + " " + columnsSelectionString + @" FROM " + joinConditionsString + @" WHERE " + movingCondition + " " + whereCondition + @" ORDER BY " + sortingColumn;

                    m_Adapter.SelectCommand = new SqlCommand(commandText) { Connection = m_Connection };
                    m_Adapter.SelectCommand.Parameters.Clear();
                    m_Adapter.SelectCommand.Parameters.AddWithValue(@"@foreignKeyValue", m_MoveCondition.OrderColumnValueOfFirstRow);
                    m_Adapter.SelectCommand.Parameters.AddWithValue(@"@idValue", m_MoveCondition.IdColumnValueOfFirstRow);
                }
                SetUserParameters(m_Adapter.SelectCommand.Parameters);
            }
            GetDataSet();
            DataTable dt = m_DataSet.Tables[0];
            LoadMoveCondition(dt, orderByColumn, _idColumn);
            UpdateBoundaryRowIds(direction, orderByColumn);
            return dt;
        }

        /// <summary>
        /// Удаляет запись.
        /// </summary>
        /// <param name="rowId">Значение id записи.</param>
        public virtual void DeleteRow(int rowId)
        {
            // With the flag on, the row is only marked IsDeleted = 1, and GetWhereCondition then
            // hides it; otherwise the row is deleted. rowId is an int written directly into the
            // text. The return inside try still reaches finally, so the connection is closed
            // either way.
            try
            {
                OpenConnection();
                if (HasDeleteFlagColumn)
                {
                    m_Command.CommandText = string.Format(@"UPDATE {0} SET IsDeleted = 1 WHERE {1} = {2}", _tableName, _idColumn, rowId);
                    m_Command.ExecuteNonQuery();
                    return;
                }
                m_Command.CommandText = string.Format(@"DELETE FROM {0} WHERE {1} = {2}", _tableName, _idColumn, rowId);
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Сохраняет данные из таблицы по умолчанию.
        /// </summary>
        public void UpdateData()
        {
            // Saves the changes held in the shared m_DataSet, that is, the rows of whichever read
            // ran last.
            UpdateData(m_DataSet);
        }

        /// <summary>
        /// Сохраняет данные в таблице DataTable.
        /// </summary>
        /// <param name="dataSet">Объект типа <see cref="DataSet"/>.</param>
        public void UpdateData(DataSet dataSet)
        {
            // Builds the write commands on first use, then sends only the changed rows; GetChanges
            // returns null when nothing changed, which is logged and skipped. Update works on the
            // copy returned by GetChanges, so the rows in dataSet keep their Added or Modified
            // state, and this method copies no generated identity values back into them.
            DatabaseOperationLogger.Logger.LogQuery(string.Format(@"UpdateData for {0}; StackTrace: {1}", _tableName,
                (new StackTrace()).ToString()));
            var dt1 = DateTime.Now;
            try
            {
                OpenConnection();
                SetupInsertCommand();
                SetupUpdateCommand();
                SetupDeleteCommand();
                DataSet changes = dataSet.GetChanges();
                if (changes != null)
                {
                    DatabaseOperationLogger.Logger.LogQuery(string.Format(@"Records count: {0}; query:{1}",
                        changes.Tables[0].Rows.Count, m_Adapter.UpdateCommand.CommandText));
                    // Rows come only from the table named _tableName in changes, so edits to child
                    // tables in the same DataSet are not written.
                    m_Adapter.Update(changes, _tableName);
                    return;
                }
                DatabaseOperationLogger.Logger.LogQuery(string.Format(@"Updated nothing for {0}", _tableName));
            }
            finally
            {
                CloseConnection();
                var dt2 = DateTime.Now - dt1;
                DatabaseOperationLogger.Logger.LogQuery(string.Format(@"UpdateData {0} Execution time: {1} sec",
                     _tableName, dt2.TotalSeconds.ToString("F3")));
                DatabaseOperationLogger.Logger.LogQuery(@"----------------------");
            }
        }

        /// <summary>
        /// Selects INSERT columns: only columns of the main table (table names compared
        /// case-insensitively), and function columns only when NameToUseInUpdateCommand is set.
        /// </summary>
        private bool Filter(ColumnDescription c)
        {
            return c.Table.ToUpperInvariant() == _tableName.ToUpperInvariant() &&
                   (!c.IsFunctionColumn || (string.IsNullOrEmpty(c.NameToUseInUpdateCommand) == false));
        }

        /// <summary>
        /// Applies the same test as Filter, for the UPDATE column list.
        /// </summary>
        private bool Filter2(ColumnDescription c)
        {
            return c.Table.ToUpperInvariant() == _tableName.ToUpperInvariant() &&
                   (!c.IsFunctionColumn || (string.IsNullOrEmpty(c.NameToUseInUpdateCommand) == false));
        }

        /// <summary>
        /// The (int) unboxing requires the id cell to hold an int, and a null FirstRowId never
        /// matches.
        /// </summary>
        private bool IsFirstRow(DataRow row)
        {
            return (int)row[_idColumn] == FirstRowId;
        }

        /// <summary>
        /// The same rule as IsFirstRow, checked against LastRowId.
        /// </summary>
        private bool IsLastRow(DataRow row)
        {
            return (int)row[_idColumn] == LastRowId;
        }
    }
}
