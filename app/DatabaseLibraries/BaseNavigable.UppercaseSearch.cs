namespace DatabaseLibraries
{
    #region Using

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Linq;
    using System.Text;

    using BaseClasses.Helpers;

    using CommonClasses.Interfaces;

    #endregion

    /// <summary>
    /// Табличен обект, върху който може да се прави навигация по страници
    /// </summary>
    public class BaseNavigable : CBDBase, INavigable, IDisposable
    {
        #region Constants and Fields

        /// <summary>
        /// Списък с дефиниции на дъщерни таблици
        /// </summary>
        private readonly List<ChildTableDefinition> childTableDefinitions = new List<ChildTableDefinition>();

        /// <summary>
        /// Списък с колони, които ще бъдат запазени при ъпдейт
        /// </summary>
        private readonly List<ColumnDescription> columns = new List<ColumnDescription>();

        /// <summary>
        /// Първична колона, по която се прави ъпдейт в таблицата
        /// </summary>
        private readonly string idColumnName;

        private readonly List<JoinDescription> joins = new List<JoinDescription>();

        /// <summary>
        /// Позиция
        /// </summary>
        private readonly MoveCondition moveCondition = new MoveCondition();

        /// <summary>
        /// Име на таблицата
        /// </summary>
        private readonly string tableName;

        /// <summary>
        /// Дали Delete SQL командата вече е конструирана
        /// </summary>
        private bool deleteCommandConstructed;

        /// <summary>
        /// Дали Insert SQL командата вече е конструирана
        /// </summary>
        private bool insertCommandConstructed;

        /// <summary>
        /// Постоянен филтър при функции от крайния потребител
        /// </summary>
        private string permanentUserFilter;

        /// <summary>
        /// Ред, от който започва видимата страница
        /// </summary>
        private int portionStartRow;

        /// <summary>
        /// Общ брой редове в таблицата
        /// </summary>
        private int totalRows;

        /// <summary>
        /// Дали Update SQL командата вече е конструирана
        /// </summary>
        private bool updateCommandConstructed;

        private string userFilter;

        /// <summary>
        /// Списък с потребителски параметри в SQL заявките
        /// </summary>
        private List<SqlParameter> userParameters = new List<SqlParameter>();

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="tableName">Име на таблицата, чрез която се достъпват данните</param>
        /// <param name="idColumn">Име на първичната колона, използвана при ъпдейт на промените</param>
        /// <param name="connectionString">Ако е подаден низ с атрибути за връзка с базата от данни, обекта ще бъде свързан с нея</param>
        public BaseNavigable(string tableName, string idColumn, string connectionString = "")
        {
            if (!string.IsNullOrEmpty(connectionString))
            {
                // ако е зададен низ за връзка, обекта ще работи по него
                this.RecreateConnection(connectionString);
            }

            this.PageSize = BaseClasses.CCommonSettings.PortionSize;
            this.HasDeleteFlagColumn = true;
            this.ForceInsertIdColumn = false;

            this.tableName = tableName;
            this.idColumnName = idColumn;
            this.m_Adapter.SelectCommand = new SqlCommand("SELECT TOP 1 * FROM " + this.tableName + " WHERE " + this.idColumnName, this.m_Connection);
            this.m_Adapter.SelectCommand.CommandTimeout = this.m_Command.CommandTimeout;

            // задава се Update и Insert SQL командата да бъдат автоматично генерирени
            new SqlCommandBuilder(this.m_Adapter);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Default: false. Когато е true, колоната за първичен ключ се включва в Insert SQL заявките
        /// </summary>
        public bool ForceInsertIdColumn { get; set; }

        /// <summary>
        /// Default: true. True - се генерира WHERE условие за изтрити полета - [таблица].DELETED = 0.
        /// </summary>
        public bool HasDeleteFlagColumn { get; set; }

        /// <summary>
        /// Колона за първичен ключ
        /// </summary>
        protected string IdColumn
        {
            get
            {
                return this.idColumnName;
            }
        }

        /// <summary>
        /// Първичен ключ на първия ред от всички резултати
        /// </summary>
        private int? FirstRowIdInCurrentPage { get; set; }

        /// <summary>
        /// Първичен ключ на последния ред от всички резултати
        /// </summary>
        private int? LastRowIdInCurrentPage { get; set; }

        /// <summary>
        /// Име на таблицата
        /// </summary>
        public string TableName
        {
            get
            {
                return this.tableName;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Освобождава ресурсите използвани от този обект.
        /// </summary>
        public void Dispose()
        {
            if (this.m_Adapter != null)
            {
                this.m_Adapter.Dispose();
            }

            if (this.m_DataSet != null)
            {
                this.m_DataSet.Dispose();
            }

            if (this.m_Connection != null)
            {
                this.m_Connection.Dispose();
            }

            if (this.m_Command != null)
            {
                this.m_Command.Dispose();
            }
        }

        /// <summary>
        /// Add parent-child relation. parentTableKey and childTableKey point to ID columns in tables.
        /// </summary>
        /// <param name="childTableName">Child table name</param>
        /// <param name="childTableIdColumn">ID column of child table</param>
        /// <param name="parentTableKey">ID column of parent table (the table on which is calling the method</param>
        /// <param name="childTableKey">ID column of child table</param>
        public void AddChildTableDefinition(string childTableName, string childTableIdColumn, string parentTableKey, string childTableKey)
        {
            this.AddChildTableDefinition(childTableName, childTableIdColumn, parentTableKey, childTableKey, null);
        }

        /// <summary>
        /// Add parent-child relation. parentTableKey and childTableKey point to ID columns in tables.
        /// </summary>
        /// <param name="childTableName">Child table name</param>
        /// <param name="childTableIdColumn">ID column of child table</param>
        /// <param name="parentTableKey">ID column of parent table (the table on which is calling the method</param>
        /// <param name="childTableKey">ID column of child table</param>
        /// <param name="navigable">BaseNavigableTable представляващ Дъщерната таблица</param>
        public void AddChildTableDefinition(string childTableName, string childTableIdColumn, string parentTableKey, string childTableKey, BaseNavigable navigable)
        {
            var childTable = new ChildTableDefinition { TableName = childTableName, TableIdColumn = childTableIdColumn, ParentTableKey = parentTableKey, ChildTableKey = childTableKey };
          

            childTable.Navigable = navigable;

            this.childTableDefinitions.Add(childTable);
        }

        /// <summary>
        /// Добавя колона, която ще бъде проверена за промени при извикване на функцията за ъпдейт на промените.
        /// </summary>
        /// <param name="columnName">Име на колона</param>
        /// <param name="sqlType">Тип колона</param>
        /// <param name="isFunctionColumn">
        /// Колона, която е резултат от SQL функция - не се включва в Insert и Update командите
        /// </param>
        /// <param name="nameToUseInUpdateCommand">Използва се, когато към името на колоната са добавени специални именители</param>
        /// <param name="nameToUseInOrderBy">Име на колона, която да се използва в Order by. Тук могат да се използват и функции, които връщат примитивни SQL типове (Int, Bit, Nvarchar and etc.)</param>
        public void AddColumn(string columnName, SqlDbType sqlType, bool isFunctionColumn = false, string nameToUseInUpdateCommand = null, string nameToUseInOrderBy = null)
        {
            this.AddColumn(this.tableName, columnName, sqlType, isFunctionColumn, nameToUseInUpdateCommand, nameToUseInOrderBy);
        }

        /// <summary>
        /// Добавя колона, която ще бъде проверена за промени при извикване на функцията за ъпдейт на промените.
        /// </summary>
        /// <param name="sourceTable">Име на таблица, от която е колоната - задължителен параметър, за да се образува {каква таблица}.{каква колона}. </param>
        /// <param name="columnName">Име на колона</param>
        /// <param name="sqlType">Тип колона</param>
        /// <param name="isFunctionColumn">Колона, която е резултат от SQL функция - не се включва в Insert и Update командите</param>
        /// <param name="nameToUseInUpdateCommand">Използва се, когато към името на колоната са добавени специални именители</param>
        /// <param name="nameToUseInOrderBy">Име на колона, която да се използва в Order by. Тук могат да се използват и функции, които връщат примитивни SQL типове (Int, Bit, Nvarchar and etc.)</param>
        /// <param name="isCustomFieldColumn">Дефиницията на да е на Потребителско Поле. Ако е True, може да бъде изтрита от бутона за изтриване на полетата</param>
        public void AddColumn(string sourceTable, string columnName, SqlDbType sqlType, bool isFunctionColumn = false, string nameToUseInUpdateCommand = null, string nameToUseInOrderBy = null, bool isCustomFieldColumn = false)
        {
            this.columns.Add(new ColumnDescription
                               {
                                   SourceTable = sourceTable,
                                   ColumnName = columnName,
                                   SqlType = sqlType,
                                   IsFunctionColumn = isFunctionColumn,
                                   NameToUseInUpdateCommand = nameToUseInUpdateCommand,
                                   NameToUseInOrderBy = nameToUseInOrderBy,
                                   IsCustomFieldColumn = isCustomFieldColumn
                               });
        }

        /// <summary>
        /// Метод, който добавя условие за джойване с друга таблица
        /// </summary>
        /// <param name="condition">
        /// Условие за джойване
        /// </param>
        /// <param name="isCustomFieldJoin">
        ///     Дали условието е за потребителско поле. Ако е True, може да бъде изтрита от бутона за изтриване на полетата.
        /// </param>
        /// <example>
        /// <code>AddJoinCondition("JOIN OBJECTS ON " + this.TableName + ".OBJECT_ID = OBJECTS.ID AND OBJECTS.DELETED = 0");</code>
        /// </example>
        public void AddJoinCondition(string condition, bool isCustomFieldJoin = false)
        {
            this.joins.Add(new JoinDescription { Condition = condition, IsCustomFieldJoin = isCustomFieldJoin });
        }

        /// <summary>
        /// Изтрива всички колони, които са дефинирани като Потребителско Поле. Бутона за изтриване на полетата
        /// използва този метод за изтриване на полетата.
        /// </summary>
        public void ClearCustomFieldColumns()
        {
            var columnsToDelete = this.columns.Where(column => column.IsCustomFieldColumn).ToList();
            foreach (var column in columnsToDelete)
            {
                this.columns.Remove(column);
            }

            var joinsToDelete = this.joins.Where(join => join.IsCustomFieldJoin).ToList();
            foreach (var join in joinsToDelete)
            {
                this.joins.Remove(join);
            }
        }

        /// <summary>
        /// Изчиства списъка с потребителски параметри в SQL заявката
        /// </summary>
        public void ClearUserParameters()
        {
            this.userParameters.Clear();
        }

        /// <summary>
        /// Връща текущата страница, подредена по първичния ключ
        /// </summary>
        /// <returns>Данните на текущата страница</returns>
        public DataTable Current()
        {
            return this.Current(this.idColumnName, SortingDirection.Ascending);
        }

        /// <summary>
        /// Проверява дали таблицата съдържа ред с първичен ключ id
        /// </summary>
        /// <param name="id">Идентификационен номер</param>
        /// <returns>True if exists</returns>
        public bool Exists(int id)
        {
            var dataCount = DataGettingHelper.ToInt(this.ExecuteScalar(string.Format("SELECT COUNT(*) FROM {0} WHERE {1} = {2}", this.TableName, this.IdColumn, id)), 0);
            return dataCount > 0;
        }

        /// <summary>
        /// Проверява дали колона на таблицата съдържа стойност
        /// </summary>
        /// <param name="column">Име е колоната</param>
        /// <param name="value">Стойността</param>
        /// <returns>Дали има такъв ред с желаната стойност</returns>
        public bool Exists(string column, object value)
        {
            var dataCount = DataGettingHelper.ToInt(
                this.ExecuteScalar(
                    string.Format("SELECT COUNT(*) FROM {0} WHERE {1} = @param", this.TableName, column),
                    new[] { new SqlParameter("@param", value) }),
                0);
            return dataCount > 0;
        }

        /// <summary>
        /// Търси ред, който е със същите стойности за желаните колони
        /// </summary>
        /// <param name="columnName">Колона, по зададена стойност се търси ред</param>
        /// <param name="rowValue">Стойност, която съдържа колоната</param>
        /// <returns>Ред, който е със същите стойности за желаните колони</returns>
        public DataRow FindRow(string columnName, object rowValue)
        {
            for (var currentPage = this.FirstPage(); currentPage.Rows.Count > 0;
                 currentPage = this.NextPage())
            {
                var foundRow = currentPage.Rows.Cast<DataRow>().FirstOrDefault(dataRow => dataRow[columnName].Equals(rowValue));

                if (foundRow != null)
                {
                    return foundRow;
                }

                if (this.IsInLastPage)
                {
                    break;
                }
            }

            return null;
        }

        /// <summary>
        /// Извлича от базата данни празен резултатен сет
        /// </summary>
        /// <returns>Празен DataSet</returns>
        public DataSet GetEmptyDataSet()
        {
            var actualOrderBy = this.idColumnName;

            // Използва се по подразбиране ascending посока за сортиране
            var orderBy = this.ToOrderBy(actualOrderBy, SortingDirection.Ascending);

            var selectClause = this.ConstructSelectClause();
            var fromClause = this.ConstructFromClause();

            var commandString = string.Format("SELECT TOP {0} " + selectClause + " FROM {1} WHERE 1 = 0 ORDER BY {2}", this.PageSize, fromClause, orderBy);

            this.m_Adapter.SelectCommand = new SqlCommand(commandString) { Connection = this.m_Connection };
            this.m_Adapter.SelectCommand.Parameters.Clear();
            try
            {
                this.OpenConnection();

                this.m_DataSet.Clear();
                this.m_Adapter.Fill(this.m_DataSet, this.tableName);
            }
            finally
            {
                this.CloseConnection();
            }

            return this.m_DataSet;
        }

        /// <summary>
        /// Извлича празна таблица от базата данни
        /// </summary>
        /// <returns>Празна таблица с данни от базата данни</returns>
        public DataTable GetEmptyMainTable()
        {
            return this.GetEmptyDataSet().Tables[this.TableName];
        }

        /// <summary>
        /// Извлича нов празен ред от таблицата в базата данни
        /// </summary>
        /// <returns>Празен ред, добавен в таблицата</returns>
        public DataRow GetNewEmptyMainTableRow()
        {
            DataTable emptyTable = this.GetEmptyMainTable();
            var emptyRow = emptyTable.NewRow();
            emptyTable.Rows.Add(emptyRow);
            return emptyRow;
        }

        /// <summary>
        /// Връща ред от таблицата с данни от базата
        /// </summary>
        /// <param name="rowId">Първичен ключ на търсения ред</param>
        /// <returns>Таблица с данни от ред от базата, ако има такъв ред, или празна таблица</returns>
        public DataSet GetRow(int rowId)
        {
            var loadingStartedAt = DateTime.Now;

            var selectClause = this.ConstructSelectClause();
            var fromClause = this.ConstructFromClause();

            var commandString = string.Format("SELECT " + selectClause + " FROM {0} WHERE {1}.{2} = @rowValue", fromClause, this.tableName, this.idColumnName);
            this.m_Adapter.SelectCommand = new SqlCommand(commandString) { Connection = this.m_Connection };
            this.m_Adapter.SelectCommand.Parameters.Clear();
            this.m_Adapter.SelectCommand.Parameters.AddWithValue("@rowValue", rowId);

            try
            {
                this.OpenConnection();

                this.m_DataSet.Clear();
                this.m_Adapter.Fill(this.m_DataSet, this.tableName);
            }
            finally
            {
                this.CloseConnection();
            }

            DatabaseOperationLogger.Logger.LogQuery(
                string.Format(
                    "{0}.GetRow = {1} Записът е успешно зареден. Брой изминали секунди {2}. StackTrace: {3}",
                    this.tableName,
                    rowId,
                    (DateTime.Now - loadingStartedAt).TotalSeconds.ToString("N2"),
                    new StackTrace()));
            return this.m_DataSet;
        }

        /// <summary>
        /// Връща ред от таблицата с данни от базата
        /// </summary>
        /// <param name="uniqueColumnName">Колона, според която се търси ред</param>
        /// <param name="rowValue">Стойност, която търсим да е в колоната на реда като стойност</param>
        /// <returns>Таблица с данни от ред от базата, ако има такъв ред, или празна таблица</returns>
        public DataSet GetRow(string uniqueColumnName, object rowValue)
        {
            var loadingStartedAt = DateTime.Now;

            var selectClause = this.ConstructSelectClause();
            var fromClause = this.ConstructFromClause();
            var whereClause = this.ConstructFullUserFilter();

            var commandString = "SELECT " + selectClause + " FROM " + fromClause + " WHERE " + this.tableName + "." + uniqueColumnName
                + " = @rowValue AND " + whereClause;
            this.m_Adapter.SelectCommand = new SqlCommand(commandString) { Connection = this.m_Connection };
            this.m_Adapter.SelectCommand.Parameters.Clear();
            this.m_Adapter.SelectCommand.Parameters.AddWithValue("@rowValue", rowValue);
            this.AddCurrentUserParameters(this.m_Adapter.SelectCommand.Parameters);

            try
            {
                this.OpenConnection();

                this.m_DataSet.Clear();
                this.m_Adapter.Fill(this.m_DataSet, this.tableName);
            }
            finally
            {
                this.CloseConnection();
            }

            DatabaseOperationLogger.Logger.LogQuery(
                string.Format(
                    "{0}.GetRow(by column {1}, with value {2}) Записът е успешно зареден. Брой изминали секунди {3}. StackTrace: {4}",
                    this.tableName,
                    uniqueColumnName,
                    rowValue,
                    (DateTime.Now - loadingStartedAt).TotalSeconds.ToString("N2"),
                    new StackTrace()));
            return this.m_DataSet;
        }

        /// <summary>
        /// Връща ред от таблицата с данни от базата
        /// </summary>
        /// <param name="foreignKeyColumnName">Име на колоната, по която искаме да филтрираме резултатите</param>
        /// <param name="foreignKeyValue">Стойност на колоната, по която искаме да филтрираме резултатите</param>
        /// <returns>Таблица с данни от ред от базата, ако има такъв ред, или празна таблица</returns>
        public DataSet GetRows(string foreignKeyColumnName, object foreignKeyValue)
        {
            var loadingStartedAt = DateTime.Now;

            var selectClause = this.ConstructSelectClause();
            var fromClause = this.ConstructFromClause();

            var commandString = string.Format("SELECT " + selectClause + " FROM {0} WHERE {1}.{2} = @rowValue", fromClause, this.tableName, foreignKeyColumnName);
            this.m_Adapter.SelectCommand = new SqlCommand(commandString) { Connection = this.m_Connection };
            this.m_Adapter.SelectCommand.Parameters.Clear();
            this.m_Adapter.SelectCommand.Parameters.AddWithValue("@rowValue", foreignKeyValue);

            try
            {
                this.OpenConnection();

                this.m_DataSet.Clear();
                this.m_Adapter.Fill(this.m_DataSet, this.tableName);
            }
            finally
            {
                this.CloseConnection();
            }

            DatabaseOperationLogger.Logger.LogQuery(
                string.Format(
                    "{0}.GetRows(by column {1}, with value {2}) Записите са успешно заредени. Брой изминали секунди {3}. StackTrace: {4}",
                    this.tableName,
                    foreignKeyColumnName,
                    foreignKeyValue,
                    (DateTime.Now - loadingStartedAt).TotalSeconds.ToString("N2"),
                    new StackTrace()));
            return this.m_DataSet;
        }

        /// <summary>
        /// Връща ред от таблицата с данни от базата
        /// </summary>
        /// <param name="foreignKeyColumnName">Име на колоната, по която искаме да филтрираме резултатите</param>
        /// <param name="foreignKeyValue">Стойност на колоната, по която искаме да филтрираме резултатите</param>
        /// <param name="orderByColumn">Име на колоната за подреждане</param>
        /// <returns>Таблица с данни от ред от базата, ако има такъв ред, или празна таблица</returns>
        public DataSet GetRowsOrdered(string foreignKeyColumnName, object foreignKeyValue, string orderByColumn)
        {
            var loadingStartedAt = DateTime.Now;

            var selectClause = this.ConstructSelectClause();
            var fromClause = this.ConstructFromClause();

            var commandString = "SELECT " + selectClause + " FROM " + fromClause + " WHERE "
                               + this.tableName + "." + foreignKeyColumnName + " = @rowValue ORDER BY " + orderByColumn;
            this.m_Adapter.SelectCommand = new SqlCommand(commandString) { Connection = this.m_Connection };
            this.m_Adapter.SelectCommand.Parameters.Clear();
            this.m_Adapter.SelectCommand.Parameters.AddWithValue("@rowValue", foreignKeyValue);

            try
            {
                this.OpenConnection();

                this.m_DataSet.Clear();
                this.m_Adapter.Fill(this.m_DataSet, this.tableName);
            }
            finally
            {
                this.CloseConnection();
            }

            DatabaseOperationLogger.Logger.LogQuery(
                string.Format(
                    "SELECT FROM {0} WHERE {1}={2} ORDER BY {3} Записите са успешно заредени. Брой изминали секунди {4}. StackTrace: {5}",
                    this.tableName,
                    foreignKeyColumnName,
                    foreignKeyValue,
                    orderByColumn,
                    (DateTime.Now - loadingStartedAt).TotalSeconds.ToString("N2"),
                    new StackTrace()));
            return this.m_DataSet;
        }

        /// <summary>
        /// Връща ред от таблицата с данни от базата, прилагайки вътрешни и външни where условия, зададени от call-ера.
        /// </summary>
        /// <param name="foreignKeyColumnName">Име на колоната, по която искаме да филтрираме резултатите</param>
        /// <param name="foreignKeyValue">Стойност на колоната, по която искаме да филтрираме резултатите</param>
        /// <returns>Таблица с данни от ред от базата, ако има такъв ред, или празна таблица</returns>
        public DataSet GetRowsWithWhereConditionApplied(string foreignKeyColumnName, object foreignKeyValue)
        {
            var loadingStartedAt = DateTime.Now;

            var selectClause = this.ConstructSelectClause();
            var fromClause = this.ConstructFromClause();

            var commandString = string.Format(
                "SELECT " + selectClause + " FROM {0} WHERE {1}.{2} = @rowValue AND {3}",
                fromClause,
                this.tableName,
                foreignKeyColumnName,
                this.ConstructFullUserFilter());
            this.m_Adapter.SelectCommand = new SqlCommand(commandString) { Connection = this.m_Connection };
            this.m_Adapter.SelectCommand.Parameters.Clear();
            this.m_Adapter.SelectCommand.Parameters.AddWithValue("@rowValue", foreignKeyValue);
            this.AddCurrentUserParameters(this.m_Adapter.SelectCommand.Parameters);

            try
            {
                this.OpenConnection();

                this.m_DataSet.Clear();
                this.m_Adapter.Fill(this.m_DataSet, this.tableName);
            }
            finally
            {
                this.CloseConnection();
            }

            DatabaseOperationLogger.Logger.LogQuery(
                string.Format(
                    "{0}.GetRows(by column {1}, with value {2}) Записите са успешно заредени. Брой изминали секунди {3}. StackTrace: {4}",
                    this.tableName,
                    foreignKeyColumnName,
                    foreignKeyValue,
                    (DateTime.Now - loadingStartedAt).TotalSeconds.ToString("N2"),
                    new StackTrace()));
            return this.m_DataSet;
        }

        /// <summary>
        /// Задава филтър към SELECT заявките
        /// </summary>
        /// <param name="condition">where условието</param>
        public void SetFilter(string condition)
        {
            this.userFilter = condition;
        }

        /// <summary>
        /// Задава постоянен филтър при функции от крайния потребител
        /// </summary>
        /// <param name="condition">where условието</param>
        public void SetPermanentUserFilter(string condition)
        {
            this.permanentUserFilter = condition;
        }

        /// <summary>
        /// Задава потребителски параметър за сигурност на параметризиран SQL израз
        /// </summary>
        /// <param name="parameterName">Име на параметъра</param>
        /// <param name="value">Стойност, която съдържа параметъра</param>
        /// <example>
        /// <code>dataTable.SetUserParameter("@Locker", CApp.User.Id)</code>
        /// </example>
        public void SetUserParameter(string parameterName, object value)
        {
            this.userParameters.Add(new SqlParameter(parameterName, value));
        }

        #endregion

        #region Methods

        /// <summary>
        /// Проверява дали подаден текст съдържа SQL ключови думи.
        /// </summary>
        /// <param name="text">текст, който да се провери за наличието на ключови думи</param>
        /// <returns>true - текстат съдържа ключова дума - текста не е коректен, иначе - false</returns>
        protected bool ContainsMonkeyKeywords(string text)
        {
            if (text.Contains("DROP"))
            {
                return true;
            }

            if (text.Contains("DELETE"))
            {
                return true;
            }

            if (text.Contains("SELECT"))
            {
                return true;
            }

            if (text.Contains("UPDATE"))
            {
                return true;
            }

            if (text.Contains("TRUNCATE"))
            {
                return true;
            }

            if (text.Contains("ALTER"))
            {
                return true;
            }

            if (text.Contains("PERSONS"))
            {
                return true;
            }

            if (text.Contains("FROM"))
            {
                return true;
            }

            if (text.Contains("JOIN"))
            {
                return true;
            }

            if (text.Contains("WHERE"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Връща SELECT израз, базиран на дефинираните колони, подреден по първичния ключ
        /// </summary>
        /// <returns>Готов SELECT израз</returns>
        internal string ConstructFullSelectStatementForCurrentPage()
        {
            var actualOrderBy = this.idColumnName;

            // Използва се по подразбиране ascending посока за сортиране
            var orderBy = this.ToOrderBy(actualOrderBy, SortingDirection.Ascending);

            var whereClause = this.ConstructFullUserFilter();
            var selectClause = this.ConstructSelectClause();
            var fromClause = this.ConstructFromClause();

            return string.Format("SELECT TOP {0} {1} FROM {2} WHERE {3} ORDER BY {4}", this.PageSize, selectClause, fromClause, whereClause, orderBy);
        }

        private static string ConstructOrderByDirection(SortingDirection direction)
        {
            if (direction == SortingDirection.Ascending)
            {
                return "ASC";
            }

            return "DESC";
        }

        private static int? GetRowId(object rowValue)
        {
            if (rowValue == null || rowValue == DBNull.Value)
            {
                return null;
            }

            return DataGettingHelper.ToInt(rowValue);
        }

        /// <summary>
        /// Обръща реда на редовете в таблицата
        /// </summary>
        private static void ReverseRows(DataTable dataTable)
        {
            var rows = dataTable.Rows.Cast<DataRow>().Select(row => row.ItemArray).ToList();
            dataTable.Rows.Clear();
            for (var i = rows.Count - 1; i >= 0; i--)
            {
                dataTable.LoadDataRow(rows[i], true);
            }
        }

        /// <summary>
        /// Добавя потребителските параметри към подадената колекция
        /// </summary>
        private void AddCurrentUserParameters(SqlParameterCollection parameters)
        {
            foreach (var parameter in this.userParameters)
            {
                parameters.Add(new SqlParameter(parameter.ParameterName, parameter.Value));
            }
        }

        /// <summary>
        /// Конструира Delete SQL командата, използвана при ъпдейт
        /// Example: DELETE FROM [tableName] WHERE ([idColumn] = @idColumn)
        /// </summary>
        private void BuildDeleteCommand()
        {
            if (this.deleteCommandConstructed)
            {
                return;
            }

            this.deleteCommandConstructed = true;
            this.m_Adapter.DeleteCommand = new SqlCommand(
                string.Format(
                    "DELETE FROM [{0}] WHERE ([{1}] = @{1})",
                    this.tableName,
                    this.idColumnName),
                this.m_Connection);
            this.m_Adapter.DeleteCommand.CommandTimeout = this.m_Command.CommandTimeout;
            this.AddDeleteParameter(this.idColumnName, SqlDbType.Int);
        }

        /// <summary>
        /// Конструира Insert SQL командата, използвана при ъпдейт
        /// </summary>
        private void BuildInsertCommand()
        {
            if (this.insertCommandConstructed)
            {
                return;
            }

            this.insertCommandConstructed = true;
            var insertDataString = new StringBuilder();
            var builder = new StringBuilder();
            var valuesBuilder = new StringBuilder();
            var columnsToUse = this.columns.Where(this.ShouldIncludeColumnInInsertQuery).ToList();
            for (var i = 0; i < columnsToUse.Count; i++)
            {
                var column = columnsToUse[i];
                if (!this.ForceInsertIdColumn && column.ColumnName.ToUpperInvariant() == this.idColumnName.ToUpperInvariant())
                {
                    continue;
                }

                if (builder.Length > 0)
                {
                    builder.AppendLine(",");
                    valuesBuilder.AppendLine(",");
                }

                if (string.IsNullOrEmpty(column.NameToUseInUpdateCommand))
                {
                    builder.Append(column.ColumnName);
                    valuesBuilder.AppendFormat("@{0}", column.ColumnName);
                }
                else
                {
                    builder.Append(column.NameToUseInUpdateCommand);
                    valuesBuilder.AppendFormat("@{0}", column.NameToUseInUpdateCommand);
                }
            }

            insertDataString.AppendLine(
                string.Format(
                    "INSERT INTO [{0}] ({1}) VALUES ({2})",
                    this.tableName,
                    builder,
                    valuesBuilder));

            this.m_Adapter.InsertCommand = new SqlCommand(insertDataString.ToString(), this.m_Connection);
            this.m_Adapter.InsertCommand.CommandTimeout = this.m_Command.CommandTimeout;

            // Добавят се параметри към Insert Sql Command-а
            foreach (var column in columnsToUse)
            {
                if (string.IsNullOrEmpty(column.NameToUseInUpdateCommand))
                {
                    this.AddInsertParameter(column.ColumnName, column.SqlType);
                }
                else
                {
                    this.AddInsertParameter(column.NameToUseInUpdateCommand, column.SqlType);
                }
            }
        }

        /// <summary>
        /// Конструира Update SQL командата, използвана при ъпдейт
        /// Example: UPDATE [tableName] SET [columnName] = @columnName, [columnName2] = @columnName2 WHERE ([idColumnName] = @idColumnName)
        /// </summary>
        private void BuildUpdateCommand()
        {
            if (this.updateCommandConstructed)
            {
                return;
            }

            this.updateCommandConstructed = true;
            var commandString = new StringBuilder();
            commandString.AppendLine(string.Format("UPDATE [{0}] SET", this.tableName));

            var filteredColumns = this.columns.Where(this.ShouldIncludeColumnInUpdateQuery).ToList();
            var setClauseStart = commandString.Length;
            for (var i = 0; i < filteredColumns.Count; i++)
            {
                var column = filteredColumns[i];
                if (column.ColumnName.ToUpperInvariant() == this.idColumnName.ToUpperInvariant())
                {
                    continue;
                }

                if (commandString.Length > setClauseStart)
                {
                    commandString.AppendLine(",");
                }

                if (string.IsNullOrEmpty(column.NameToUseInUpdateCommand))
                {
                    commandString.AppendFormat("[{0}] = @{0}", column.ColumnName);
                }
                else
                {
                    commandString.AppendFormat("[{0}] = @{0}", column.NameToUseInUpdateCommand);
                }
            }

            var completeCommandString = new StringBuilder();
            completeCommandString.Append(commandString);
            completeCommandString.AppendLine();

            completeCommandString.AppendFormat(" WHERE ([{0}] = @{0})", this.idColumnName);
            this.m_Adapter.UpdateCommand = new SqlCommand(completeCommandString.ToString(), this.m_Connection);
            this.m_Adapter.UpdateCommand.CommandTimeout = this.m_Command.CommandTimeout;

            // Добавят се параметри към Update Sql Command-а
            foreach (var column in filteredColumns)
            {
                if (string.IsNullOrEmpty(column.NameToUseInUpdateCommand))
                {
                    this.AddUpdateParameter(column.ColumnName, column.SqlType);
                }
                else
                {
                    this.AddUpdateParameter(column.NameToUseInUpdateCommand, column.SqlType);
                }
            }
        }

        private void FillDataSetWithChildTables()
        {
            DatabaseOperationLogger.Logger.LogQuery(string.Format("----------Child tables of table {0}---------- StackTrace: {1}", this.tableName, new StackTrace()));
            var executionStartedAt = DateTime.Now;
            try
            {
                this.OpenConnection();

                this.m_DataSet.Clear();
                this.m_DataSet.Relations.Clear();

                DatabaseOperationLogger.Logger.LogQuery(this.m_Adapter.SelectCommand.CommandText);
                this.m_Adapter.Fill(this.m_DataSet, this.tableName);
                foreach (var childTable in this.childTableDefinitions)
                {
                    var parentTableKey = childTable.ParentTableKey;
                    string whereClause;
                    string query;

                    if (this.m_DataSet.Tables[0].Rows.Count > 0)
                    {
                        // Намираме Миним/Макс ID-тата
                        var minIdToUse = this.m_DataSet.Tables[0].Rows.OfType<DataRow>().Min(row => (int)row[parentTableKey]);
                        var maxIdToUse = this.m_DataSet.Tables[0].Rows.OfType<DataRow>().Max(row => (int)row[parentTableKey]);
                        whereClause = string.Format("{0} >= {1} AND {0} <= {2}", childTable.ChildTableKey, minIdToUse, maxIdToUse);
                    }
                    else
                    {
                        whereClause = "NULL IN (NULL)";
                    }

                    if (childTable.Navigable == null)
                    {
                        query = string.Format("SELECT * FROM {0} WHERE {1}", childTable.TableName, whereClause);
                    }
                    else
                    {
                        childTable.Navigable.PageSize = int.MaxValue;
                        childTable.Navigable.SetFilter(whereClause);
                        query = childTable.Navigable.ConstructFullSelectStatementForCurrentPage();
                    }

                    DatabaseOperationLogger.Logger.LogQuery(string.Format("Start loading child table {0}", childTable.TableName));
                    DatabaseOperationLogger.Logger.LogQuery(query);

                    this.m_Adapter.SelectCommand = new SqlCommand(query) { Connection = this.m_Connection };
                    this.m_Adapter.SelectCommand.Parameters.Clear();
                    this.m_Adapter.Fill(this.m_DataSet, childTable.TableName);
                    this.m_DataSet.Relations.Add(
                        this.tableName + childTable.TableName,
                        this.m_DataSet.Tables[0].Columns[childTable.ParentTableKey],
                        this.m_DataSet.Tables[childTable.TableName].Columns[childTable.ChildTableKey],
                        false);
                }
            }
            finally
            {
                this.CloseConnection();
                DatabaseOperationLogger.Logger.LogQuery(
                    string.Format(
                        "Table {0} Records loaded in: {1} ",
                        this.tableName,
                        (DateTime.Now - executionStartedAt).TotalSeconds.ToString("N2")));
                DatabaseOperationLogger.Logger.LogQuery("---------------------------------------------");
            }
        }

        /// <summary>
        /// Конструира списъка с колони за SELECT клаузата
        /// </summary>
        /// <returns>Колоните, разделени със запетая</returns>
        private string ConstructSelectClause()
        {
            if (this.columns.Count == 0)
            {
                return "*";
            }

            var selectBuilder = new StringBuilder();
            foreach (var column in this.columns)
            {
                if (selectBuilder.Length > 0)
                {
                    selectBuilder.AppendLine(",");
                }

                if (column.IsFunctionColumn)
                {
                    selectBuilder.AppendFormat("{0}", column.ColumnName);
                }
                else
                {
                    selectBuilder.AppendFormat("{0}.{1}", column.SourceTable, column.ColumnName);
                }
            }

            return selectBuilder.ToString();
        }

        /// <summary>
        /// Връща пълното име на колона, което може да се използва в WHERE условие
        /// </summary>
        /// <param name="columnName">Име на колона</param>
        /// <returns>[таблица].[колона]</returns>
        private string ToWhereCondition(string columnName)
        {
            var column = this.columns.FirstOrDefault(c => c.ColumnName.ToUpperInvariant() == columnName.ToUpperInvariant());
            if (column != null)
            {
                return string.Format("{0}.{1}", column.SourceTable, column.ColumnName);
            }

            column = this.columns.FirstOrDefault(c => c.ColumnName.ToUpperInvariant().EndsWith(string.Format(" AS {0}", columnName.ToUpperInvariant())));
            if (column != null)
            {
                var aliasIndex = column.ColumnName.LastIndexOf(" AS ");
                var expression = column.ColumnName.Substring(0, aliasIndex);
                return string.Format("{0}.{1}", column.SourceTable, expression);
            }

            return string.Format("{0}.{1}", this.tableName, columnName);
        }

        /// <summary>
        /// Конструира ORDER BY израза по подадена колона и първичния ключ
        /// </summary>
        /// <param name="orderByColumn">Име на колоната за подреждане</param>
        /// <param name="direction">Посока на подреждане</param>
        /// <returns>ORDER BY израз</returns>
        private string ToOrderBy(string orderByColumn, SortingDirection direction)
        {
            if (!this.columns.Select(c => c.ColumnName.ToUpperInvariant()).Contains(orderByColumn.ToUpperInvariant())
                && !this.columns.Any(c => c.ColumnName.ToUpperInvariant().EndsWith(string.Format(" AS {0}", orderByColumn.ToUpperInvariant()))))
            {
                return this.tableName + "." + this.idColumnName + " " + ConstructOrderByDirection(direction);
            }

            if (orderByColumn.ToUpperInvariant() == this.idColumnName.ToUpperInvariant())
            {
                return string.Format("{0}.{1} {2}", this.tableName, orderByColumn, ConstructOrderByDirection(direction));
            }

            var column = this.columns.FirstOrDefault(c => c.ColumnName.ToUpperInvariant() == orderByColumn.ToUpperInvariant());
            if (column == null)
            {
                column = this.columns.FirstOrDefault(c => c.ColumnName.ToUpperInvariant().EndsWith(string.Format(" AS {0}", orderByColumn.ToUpperInvariant())));
                if (column != null)
                {
                    if (!string.IsNullOrEmpty(column.NameToUseInOrderBy))
                    {
                        return string.Format("{0} {3}, {1}.{2} {3}", column.NameToUseInOrderBy, this.tableName, this.idColumnName, ConstructOrderByDirection(direction));
                    }

                    if (!string.IsNullOrEmpty(column.NameToUseInUpdateCommand))
                    {
                        var updateName = column.NameToUseInUpdateCommand;
                        return string.Format("{0}.{1} {4}, {2}.{3} {4}", column.SourceTable, updateName, this.tableName, this.idColumnName, ConstructOrderByDirection(direction));
                    }

                    var aliasIndex = column.ColumnName.LastIndexOf(" AS ");
                    var expression = column.ColumnName.Substring(0, aliasIndex);
                    return string.Format("{0}.{1} {4}, {2}.{3} {4}", column.SourceTable, expression, this.tableName, this.idColumnName, ConstructOrderByDirection(direction));
                }
            }

            if (column != null)
            {
                return string.Format("{0}.{1} {4}, {2}.{3} {4}", column.SourceTable, column.ColumnName, this.tableName, this.idColumnName, ConstructOrderByDirection(direction));
            }

            return string.Format("{0}.{1} {4}, {2}.{3} {4}", this.tableName, orderByColumn, this.tableName, this.idColumnName, ConstructOrderByDirection(direction));
        }

        /// <summary>
        /// Конструира From клаузата за текущата заявка. Тази клауза е името на таблицата, последвано от условията за джойване.
        /// </summary>
        /// <returns>low-level Sql From клауза</returns>
        private string ConstructFromClause()
        {
            return this.joins.Count == 0 ? this.tableName : this.joins.Aggregate(this.tableName, (current, join) => string.Format("{0} {1}", current, join.Condition));
        }

        private string ConstructFullUserFilter()
        {
            string filter;
            if (this.HasDeleteFlagColumn)
            {
                if (string.IsNullOrEmpty(this.userFilter))
                {
                    filter = string.Format("{0}.DELETED = 0", this.TableName);
                }
                else if (this.userFilter == string.Format("{0}.DELETED = 0", this.TableName))
                {
                    filter = this.userFilter;
                }
                else
                {
                    filter = string.Format("({0}) AND {1}.DELETED = 0", this.userFilter, this.TableName);
                }
            }
            else if (string.IsNullOrEmpty(this.userFilter))
            {
                // филтъра се накачва за да се спази логиката на SQL изразът
                filter = "1 = 1";
            }
            else
            {
                filter = this.userFilter;
            }

            if (string.IsNullOrEmpty(this.permanentUserFilter))
            {
                return string.Format("({0})", filter);
            }

            if (this.permanentUserFilter == filter)
            {
                return string.Format("({0})", filter);
            }

            return string.Format("({0}) AND ({1})", this.permanentUserFilter, filter);
        }

        /// <summary>
        ///     Запазва стойностите на първия и последния ред от заредената страница.
        /// </summary>
        /// <param name="dataTable">
        ///     Данните на страницата.
        /// </param>
        /// <param name="orderByColumn">
        ///     Колоната, по която са подредени редовете.
        /// </param>
        /// <param name="idColumn">
        ///     Колоната за първичен ключ.
        /// </param>
        private void OnDataLoaded(DataTable dataTable, string orderByColumn, string idColumn)
        {
            if (dataTable.Rows.Count > 0)
            {
                var lastInxdex = dataTable.Rows.Count - 1;

                this.moveCondition.OrderColumnValueOfFirstRow = dataTable.Rows[0][orderByColumn];
                this.moveCondition.OrderColumnValueOfLastRow = dataTable.Rows[lastInxdex][orderByColumn];
                this.moveCondition.IdColumnValueOfFirstRow = Convert.ToInt32(dataTable.Rows[0][idColumn]);
                this.moveCondition.IdColumnValueOfLastRow = Convert.ToInt32(dataTable.Rows[lastInxdex][idColumn]);
                this.moveCondition.IsEmpty = false;
            }
            else
            {
                this.moveCondition.Clear();
            }
        }

        /// <summary>
        /// Определя първичните ключове на първия и последния ред от всички резултати
        /// </summary>
        /// <param name="orderByColumn">Название на колона за подреждане</param>
        /// <param name="direction"> ASC/DESC посока на подреждане </param>
        private void SetPagesBoundaries(string orderByColumn, SortingDirection direction)
        {
            var whereClause = this.ConstructFullUserFilter();
            var fromClause = this.ConstructFromClause();
            var commandString = string.Format("SELECT TOP 1 {0}.{1} FROM {2} WHERE {3} ORDER BY {{0}}", this.tableName, this.idColumnName, fromClause, whereClause);
            this.m_Command.Connection.Open();

            this.m_Command.Parameters.Clear();
            this.AddCurrentUserParameters(this.m_Command.Parameters);
            if (direction == SortingDirection.Ascending)
            {
                this.m_Command.CommandText = string.Format(commandString, this.ToOrderBy(orderByColumn, SortingDirection.Ascending));
                this.FirstRowIdInCurrentPage = GetRowId(this.m_Command.ExecuteScalar());

                this.m_Command.CommandText = string.Format(commandString, this.ToOrderBy(orderByColumn, SortingDirection.Descending));
                this.LastRowIdInCurrentPage = GetRowId(this.m_Command.ExecuteScalar());
            }
            else
            {
                this.m_Command.CommandText = string.Format(commandString, this.ToOrderBy(orderByColumn, SortingDirection.Descending));
                this.FirstRowIdInCurrentPage = GetRowId(this.m_Command.ExecuteScalar());

                this.m_Command.CommandText = string.Format(commandString, this.ToOrderBy(orderByColumn, SortingDirection.Ascending));
                this.LastRowIdInCurrentPage = GetRowId(this.m_Command.ExecuteScalar());
            }

            this.m_Command.Connection.Close();
        }

        #endregion

        ///<summary>
        /// Размер на страницата
        ///</summary>
        public int PageSize { get; set; }

        /// <summary>
        /// Проверява дали размерът на страницата е между 0 и int.MaxValue
        /// </summary>
        public bool PagingEnabled
        { 
            get
                {
                return this.PageSize > 0 && this.PageSize < int.MaxValue;
                } 
        }

        /// <summary>
        /// Връща индекса на текущата страница
        /// </summary>
        public int CurrentPage
        {
            get
            {
                return this.portionStartRow;
            }

            private set
            {
                this.portionStartRow = value;
            }
        }

        /// <summary>
        /// Връща true, ако текущата страница съдържа първия ред от всички резултати
        /// </summary>
        public bool IsInFirstPage
        {
            get
            {
                return this.m_DataSet != null && this.m_DataSet.Tables != null && this.m_DataSet.Tables.Count > 0 && this.m_DataSet.Tables[0].Rows.Cast<DataRow>().Any(IsRowInFirstPage);
            }
        }

        /// <summary>
        /// Връща true, ако текущата страница съдържа последния ред от всички резултати
        /// </summary>
        public bool IsInLastPage
        {
            get
            {
                return this.m_DataSet != null && this.m_DataSet.Tables != null && this.m_DataSet.Tables.Count > 0 && this.m_DataSet.Tables[0].Rows.Cast<DataRow>().Any(IsRowInLastPage);
            }
        }

        /// <summary>
        /// Връща броя на страниците
        /// </summary>
        public int TotalPages
        {
            get
            {
                var totalRows = this.TotalRows;
                return totalRows % this.PageSize != 0 ? (totalRows / this.PageSize + 1) : totalRows / this.PageSize;
            }
        }

        /// <summary>
        /// Връща общия брой редове
        /// </summary>
        public int TotalRows
        {
            get
            {
                try
                {
                    this.OpenConnection();

                    // Конструира Where, From клаузите.
                    var whereClause = this.ConstructFullUserFilter();
                    var fromClause = this.ConstructFromClause();

                    this.m_Command.CommandText = string.Format("SELECT COUNT(*) FROM {0} WHERE {1}", fromClause, whereClause);

                    this.m_Command.Parameters.Clear();
                    this.AddCurrentUserParameters(this.m_Command.Parameters);

                    this.totalRows = (int)this.m_Command.ExecuteScalar();
                }
                finally
                {
                    this.CloseConnection();
                }

                return this.totalRows;
            }
        }

        /// <summary>
        /// Намира страницата, в която е жаданият ред
        /// </summary>
        /// <param name="orderByColumn">Име на колоната, по която са подредени редовете. Първичният ключ е по подразбиране</param>
        /// <param name="direction">Посока на подреждане</param>
        /// <param name="rowId">Първичен ключ или (стойност на колона, която е уникална)</param>
        /// <returns>Таблица, в която е жления ред</returns>
        public DataTable FindPortionWithRowId(string orderByColumn, SortingDirection direction, int rowId)
        {
            return this.FindPortionWithRowValue(orderByColumn, direction, this.idColumnName, rowId);
        }

        /// <summary>
        /// Намира страницата, в която е жаданият ред
        /// </summary>
        /// <param name="orderByColumn">Име на колоната, по която са подредени редовете. Първичният ключ е по подразбиране</param>
        /// <param name="direction">Посока на подреждане</param>
        /// <param name="columnName">Колона, по зададена стойност се търси ред</param>
        /// <param name="rowValue">Стойност, която съдържа колоната</param>
        /// <returns>Таблица, в която е жления ред</returns>
        public DataTable FindPortionWithRowValue(string orderByColumn, SortingDirection direction, string columnName, object rowValue)
        {
            for (var currentPage = this.FirstPage(orderByColumn, direction); currentPage.Rows.Count > 0; currentPage = this.NextPage(orderByColumn, direction))
            {
                var foundRow = currentPage.Rows.Cast<DataRow>().FirstOrDefault(dataRow => dataRow[columnName].Equals(rowValue));

                if (foundRow != null)
                {
                    return currentPage;
                }

                if (this.IsInLastPage)
                {
                    break;
                }
            }

            return null;
        }

        /// <summary>
        /// Текуща страница. Има възможност да вземем данните на страницата с координатите orderByColumn, direction
        /// Ако, текущия ред се вземе чрез този метод, инстанцията, на която е извикан NextPage или PrevPage ще използва за основа подадения orderByColumn and direction
        /// </summary>
        /// <param name="orderByColumn">Име на колоната, по която са подредени редовете. Първичният ключ е по подразбиране</param>
        /// <param name="direction">Посока на подреждане</param>
        /// <returns>Данните на текущата страница</returns>
        public DataTable Current(string orderByColumn, SortingDirection direction)
        {
            if (this.moveCondition.IsEmpty)
            {
                return this.FirstPage(orderByColumn, direction);
            }

            if (string.IsNullOrEmpty(orderByColumn))
            {
                orderByColumn = this.idColumnName;
            }

            var orderByClause = this.ToOrderBy(orderByColumn, direction);
            var comparableOrderByColumn = this.ToWhereCondition(orderByColumn);
            var comparableIdColumn = this.ToWhereCondition(this.idColumnName);

            DataTable currentPage;

            if (direction == SortingDirection.Ascending)
            {
                if (this.PageSize == int.MaxValue)
                {
                    var innerWhereClause = this.ConstructFullUserFilter();
                    var innerSelectClause = this.ConstructSelectClause();
                    var innerFromClause = this.ConstructFromClause();
                    var commandString = string.Format("SELECT " + innerSelectClause + " FROM {0} WHERE {1} ORDER BY {2}", innerFromClause, innerWhereClause, orderByClause);
                    this.m_Adapter.SelectCommand = new SqlCommand(commandString)
                    {
                        Connection = this.m_Connection
                    };
                    this.m_Adapter.SelectCommand.Parameters.Clear();
                }
                else
                {
                    var whereClause = this.ConstructFullUserFilter();
                    var filterInCurrentPage = string.Format("( {0} > @rowValue OR ( {0} = @rowValue AND {1} >= @idValue ) ) ", comparableOrderByColumn, comparableIdColumn);
                    var selectClause = this.ConstructSelectClause();
                    var fromClause = this.ConstructFromClause();

                    var preCommandString = "SELECT TOP {0} " + selectClause + " FROM {1} WHERE {3} AND ({2}) ";
                    var commandString = preCommandString + "ORDER BY {4}";

                    this.m_Adapter.SelectCommand = new SqlCommand(string.Format(commandString, this.PageSize, fromClause, filterInCurrentPage, whereClause, orderByClause))
                    {
                        Connection = this.m_Connection
                    };
                    this.m_Adapter.SelectCommand.Parameters.Clear();
                    this.m_Adapter.SelectCommand.Parameters.AddWithValue("@rowValue", this.moveCondition.OrderColumnValueOfFirstRow);
                    this.m_Adapter.SelectCommand.Parameters.AddWithValue("@idValue", this.moveCondition.IdColumnValueOfFirstRow);
                }

                this.AddCurrentUserParameters(this.m_Adapter.SelectCommand.Parameters);
            }
            else
            {
                if (this.PageSize == int.MaxValue)
                {
                    var innerWhereClause = this.ConstructFullUserFilter();
                    var innerSelectClause = this.ConstructSelectClause();
                    var innerFromClause = this.ConstructFromClause();
                    var commandString = string.Format("SELECT " + innerSelectClause + " FROM {0} WHERE {1} ORDER BY {2}", innerFromClause, innerWhereClause, orderByClause);
                    this.m_Adapter.SelectCommand = new SqlCommand(commandString)
                    {
                        Connection = this.m_Connection
                    };
                    this.m_Adapter.SelectCommand.Parameters.Clear();
                }
                else
                {
                    var whereClause = this.ConstructFullUserFilter();
                    var filterInCurrentPage = string.Format("( {0} < @rowValue OR ( {0} = @rowValue AND {1} <= @idValue ) ) ", comparableOrderByColumn, comparableIdColumn);
                    var selectClause = this.ConstructSelectClause();
                    var fromClause = this.ConstructFromClause();

                    var preCommandString = "SELECT TOP {0} " + selectClause + " FROM {1} WHERE {3} AND ({2}) ";
                    var commandString = preCommandString + "ORDER BY {4}";

                    this.m_Adapter.SelectCommand = new SqlCommand(string.Format(commandString, this.PageSize, fromClause, filterInCurrentPage, whereClause, orderByClause))
                    {
                        Connection = this.m_Connection
                    };
                    this.m_Adapter.SelectCommand.Parameters.Clear();
                    this.m_Adapter.SelectCommand.Parameters.AddWithValue("@rowValue", this.moveCondition.OrderColumnValueOfFirstRow);
                    this.m_Adapter.SelectCommand.Parameters.AddWithValue("@idValue", this.moveCondition.IdColumnValueOfFirstRow);
                }

                this.AddCurrentUserParameters(this.m_Adapter.SelectCommand.Parameters);
            }

            this.FillDataSetWithChildTables();
            currentPage = this.m_DataSet.Tables[0];
            this.OnDataLoaded(currentPage, orderByColumn, this.idColumnName);

            this.SetPagesBoundaries(orderByColumn, direction);

            return currentPage;
        }

        /// <summary>
        /// Връща всички данни в една DataTable
        /// </summary>
        /// <returns>Таблица с всички данни</returns>
        public DataTable AllDataTable()
        {
            var remPageSize = this.PageSize;
            this.PageSize = int.MaxValue;

            var result = this.FirstPage();
            
            this.PageSize = remPageSize;

            return result;
        }

        /// <summary>
        /// Връща всички данни в списък от редове
        /// </summary>
        /// <returns>List от всички данни</returns>
        public List<DataRow> AllDataRows()
        {
            return AllDataTable().Rows.OfType<DataRow>().ToList();
        }

        /// <summary>
        /// Първа страница. Подрежда се по колона Idколона, по възходящ ред.
        /// </summary>
        /// <returns>Данните на първата страница</returns>
        public DataTable FirstPage()
        {
            return this.FirstPage(this.idColumnName, SortingDirection.Ascending);
        }

        /// <summary>
        /// Първа страница. Подрежда се по подадена колона по подадена посока
        /// </summary>
        /// <param name="orderByColumn">Име на колоната, по която са подредени редовете. Първичният ключ е по подразбиране</param>
        /// <param name="direction">Посока на подреждане</param>
        /// <returns>Данните на първата страница</returns>
        public DataTable FirstPage(string orderByColumn, SortingDirection direction)
        {
            if (string.IsNullOrEmpty(orderByColumn))
            {
                orderByColumn = this.idColumnName;
            }

            this.CurrentPage = 1;
            DataTable firstPage;
            if (this.PageSize == int.MaxValue)
            {
                var orderByClause = this.ToOrderBy(orderByColumn, direction);
                
                var whereClause = this.ConstructFullUserFilter();
                var selectClause = this.ConstructSelectClause();
                var fromClause = this.ConstructFromClause();
                
                var commandString = string.Format("SELECT {3} FROM {0} WHERE {1} ORDER BY {2}", fromClause, whereClause, orderByClause, selectClause);
                
                this.m_Adapter.SelectCommand = new SqlCommand(commandString)
                {
                    Connection = this.m_Connection
                };
                this.m_Adapter.SelectCommand.Parameters.Clear();
            }
            else
            {
                var orderByClause = this.ToOrderBy(orderByColumn, direction);
                var whereClause = this.ConstructFullUserFilter();
                var selectClause = this.ConstructSelectClause();
                var fromClause = this.ConstructFromClause();
                
                var commandString = "SELECT TOP {0} {4} FROM {1} WHERE {2}";

                this.m_Adapter.SelectCommand = new SqlCommand(string.Format(commandString + " ORDER BY {3}", this.PageSize, fromClause, whereClause, orderByClause, selectClause))
                {
                    Connection = this.m_Connection
                };
                this.m_Adapter.SelectCommand.Parameters.Clear();
            }

            this.AddCurrentUserParameters(this.m_Adapter.SelectCommand.Parameters);
            this.FillDataSetWithChildTables();
            firstPage = this.m_DataSet.Tables[0];
            if (this.PageSize < int.MaxValue)
            {
                this.OnDataLoaded(firstPage, orderByColumn, this.idColumnName);

                this.SetPagesBoundaries(orderByColumn, direction);
            }

            return firstPage;
        }

        /// <summary>
        /// Последна страница. Подрежда се по колона Idколона, по възходящ ред.
        /// </summary>
        /// <returns>Данните на последната страница</returns>
        public DataTable LastPage()
        {
            return this.LastPage(this.idColumnName, SortingDirection.Ascending);
        }

        /// <summary>
        /// Последна страница
        /// </summary>
        /// <param name="orderByColumn">Име на колоната, по която са подредени редовете. Първичният ключ е по подразбиране</param>
        /// <param name="direction">Посока на подреждане</param>
        /// <returns>Данните на последната страница</returns>
        public DataTable LastPage(string orderByColumn, SortingDirection direction)
        {
            if (string.IsNullOrEmpty(orderByColumn))
            {
                orderByColumn = this.idColumnName;
            }

            this.CurrentPage = this.TotalPages;
            DataTable lastPage;
            if (direction == SortingDirection.Ascending)
            {
                if (this.PageSize == int.MaxValue)
                {
                    var orderByClause = this.ToOrderBy(orderByColumn, SortingDirection.Descending);
                    
                    var whereClause = this.ConstructFullUserFilter();
                    var selectClause = this.ConstructSelectClause();
                    var fromClause = this.ConstructFromClause();
                    
                    var commandString = string.Format("SELECT " + selectClause + " FROM {0} WHERE {1} ORDER BY {2}", fromClause, whereClause, orderByClause);
                    
                    this.m_Adapter.SelectCommand = new SqlCommand(commandString)
                    {
                        Connection = this.m_Connection
                    };
                    this.m_Adapter.SelectCommand.Parameters.Clear();
                }
                else
                {
                    var orderByClause = this.ToOrderBy(orderByColumn, SortingDirection.Descending);
                    var whereClause = this.ConstructFullUserFilter();
                    var selectClause = this.ConstructSelectClause();
                    var fromClause = this.ConstructFromClause();
                    
                    var commandString = "SELECT TOP {0} " + selectClause + " FROM {1} WHERE {2} ORDER BY {3}";
                    
                    this.m_Adapter.SelectCommand = new SqlCommand(string.Format(commandString, this.PageSize, fromClause, whereClause, orderByClause))
                    {
                        Connection = this.m_Connection
                    };
                    this.m_Adapter.SelectCommand.Parameters.Clear();
                }

                this.AddCurrentUserParameters(this.m_Adapter.SelectCommand.Parameters);
            }
            else
            {
                if (this.PageSize == int.MaxValue)
                {
                    var orderByClause = this.ToOrderBy(orderByColumn, SortingDirection.Ascending);
                    
                    var whereClause = this.ConstructFullUserFilter();
                    var selectClause = this.ConstructSelectClause();
                    var fromClause = this.ConstructFromClause();
                    
                    var commandString = string.Format("SELECT " + selectClause + " FROM {0} WHERE {1} ORDER BY {2}", fromClause, whereClause, orderByClause);
                    
                    this.m_Adapter.SelectCommand = new SqlCommand(commandString)
                    {
                        Connection = this.m_Connection
                    };

                    this.m_Adapter.SelectCommand.Parameters.Clear();
                }
                else
                {
                    var orderByClause = this.ToOrderBy(orderByColumn, SortingDirection.Ascending);

                    var whereClause = this.ConstructFullUserFilter();
                    var selectClause = this.ConstructSelectClause();
                    var fromClause = this.ConstructFromClause();

                    var preCommandString = "SELECT TOP {0} " + selectClause  + " FROM {1} WHERE {2}";
                    var commandString = preCommandString + " ORDER BY {3}";

                    this.m_Adapter.SelectCommand = new SqlCommand(string.Format(commandString, this.PageSize, fromClause, whereClause, orderByClause))
                    {
                        Connection = this.m_Connection
                    };
                    this.m_Adapter.SelectCommand.Parameters.Clear();
                }

                this.AddCurrentUserParameters(this.m_Adapter.SelectCommand.Parameters);
            }

            this.FillDataSetWithChildTables();
            lastPage = this.m_DataSet.Tables[0];
            if (direction == SortingDirection.Ascending && this.PageSize != int.MaxValue)
            {
                ReverseRows(lastPage);
            }

            this.OnDataLoaded(lastPage, orderByColumn, this.idColumnName);

            this.SetPagesBoundaries(orderByColumn, direction);

            return lastPage;
        }

        /// <summary>
        /// Следваща страница. Подрежда се по първичния ключ във възходящ ред
        /// </summary>
        /// <returns>Данните на следващата страница</returns>
        public DataTable NextPage()
        {
            return this.NextPage(this.idColumnName, SortingDirection.Ascending);
        }

        /// <summary>
        /// Следваща страница. Подрежда се по подадена колона по подадена посока
        /// </summary>
        /// <param name="orderByColumn">Име на колоната, по която са подредени редовете. Първичният ключ е по подразбиране</param>
        /// <param name="direction">Посока на подреждане</param>
        /// <returns>Данните на следващата страница</returns>
        public DataTable NextPage(string orderByColumn, SortingDirection direction)
        {
            if (string.IsNullOrEmpty(orderByColumn))
            {
                orderByColumn = this.idColumnName;
            }

            if (this.IsInLastPage)
            {
                return this.LastPage(orderByColumn, direction);
            }

            var curPageBoundary = this.CurrentPage;
            this.CurrentPage = curPageBoundary + 1;
            var orderByClause = this.ToOrderBy(orderByColumn, direction);
            var comparableOrderByColumn = this.ToWhereCondition(orderByColumn);
            var comparableIdColumn = this.ToWhereCondition(this.idColumnName);

            DataTable nextPage;

            if (direction == SortingDirection.Ascending)
            {
                if (this.PageSize == int.MaxValue)
                {
                    var whereClause1 = this.ConstructFullUserFilter();
                    var selectClause1 = this.ConstructSelectClause();
                    var fromClause =  this.ConstructFromClause();
                    var commandString = string.Format("SELECT " + selectClause1 + " FROM {0} WHERE {1} ORDER BY {2}", fromClause, whereClause1, orderByClause);
                    this.m_Adapter.SelectCommand = new SqlCommand(commandString)
                    {
                        Connection = this.m_Connection
                    };
                    this.m_Adapter.SelectCommand.Parameters.Clear();
                }
                else
                {
                    var whereClause = this.ConstructFullUserFilter();
                    var filterInCurrentPage = string.Format("( {0} > @rowValue OR ( {0} = @rowValue AND {1} > @idValue ) ) ", comparableOrderByColumn, comparableIdColumn);
                    var selectClause = this.ConstructSelectClause();
                    var fromClause = this.ConstructFromClause();

                    var preCommandString = "SELECT TOP {0} " + selectClause + " FROM {1} WHERE {3} AND ({2}) ";
                    var commandString = preCommandString + "ORDER BY {4}";

                    this.m_Adapter.SelectCommand = new SqlCommand(string.Format(commandString, this.PageSize, fromClause, filterInCurrentPage, whereClause, orderByClause))
                    {
                        Connection = this.m_Connection
                    };
                    this.m_Adapter.SelectCommand.Parameters.Clear();
                    this.m_Adapter.SelectCommand.Parameters.AddWithValue("@rowValue", this.moveCondition.OrderColumnValueOfLastRow);
                    this.m_Adapter.SelectCommand.Parameters.AddWithValue("@idValue", this.moveCondition.IdColumnValueOfLastRow);
                }

                this.AddCurrentUserParameters(this.m_Adapter.SelectCommand.Parameters);
            }
            else
            {
                if (this.PageSize == int.MaxValue)
                {
                    var whereClause1 = this.ConstructFullUserFilter();
                    
                    var selectClause = this.ConstructSelectClause();
                    var fromClause = this.ConstructFromClause();

                    var commandString = string.Format("SELECT " + selectClause + " FROM {0} WHERE {1} ORDER BY {2}", fromClause, whereClause1, orderByClause);
                    this.m_Adapter.SelectCommand = new SqlCommand(commandString)
                    {
                        Connection = this.m_Connection
                    };
                    this.m_Adapter.SelectCommand.Parameters.Clear();
                }
                else
                {
                    var whereClause = this.ConstructFullUserFilter();
                    var filterInCurrentPage = string.Format("( {0} < @rowValue OR ( {0} = @rowValue AND {1} < @idValue ) ) ", comparableOrderByColumn, comparableIdColumn);
                    var selectClause = this.ConstructSelectClause();
                    var fromClause = this.ConstructFromClause();

                    var preCommandString = "SELECT TOP {0} " + selectClause + " FROM {1} WHERE {3} AND ({2}) ";
                    var commandString = preCommandString + "ORDER BY {4}";

                    this.m_Adapter.SelectCommand = new SqlCommand(string.Format(commandString, this.PageSize, fromClause, filterInCurrentPage, whereClause, orderByClause))
                    {
                        Connection = this.m_Connection
                    };
                    this.m_Adapter.SelectCommand.Parameters.Clear();
                    this.m_Adapter.SelectCommand.Parameters.AddWithValue("@rowValue", this.moveCondition.OrderColumnValueOfLastRow);
                    this.m_Adapter.SelectCommand.Parameters.AddWithValue("@idValue", this.moveCondition.IdColumnValueOfLastRow);
                }

                this.AddCurrentUserParameters(this.m_Adapter.SelectCommand.Parameters);
            }

            this.FillDataSetWithChildTables();
            nextPage = this.m_DataSet.Tables[0];
            this.OnDataLoaded(nextPage, orderByColumn, this.idColumnName);

            this.SetPagesBoundaries(orderByColumn, direction);

            return nextPage;
        }

        /// <summary>
        /// Предходна страница. Подрежда се по първичния ключ във възходящ ред
        /// </summary>
        /// <returns>Данните на предходната страница</returns>
        public DataTable PrevPage()
        {
            return this.PrevPage(this.idColumnName, SortingDirection.Ascending);
        }

        /// <summary>
        /// Предходна страница. Подрежда се по подадена колона по подадена посока
        /// </summary>
        /// <param name="orderByColumn">Име на колоната, по която са подредени редовете. Първичният ключ е по подразбиране</param>
        /// <param name="direction">Посока на подреждане</param>
        /// <returns>Данните на предходната страница</returns>
        public DataTable PrevPage(string orderByColumn, SortingDirection direction)
        {
            if (string.IsNullOrEmpty(orderByColumn))
            {
                orderByColumn = this.idColumnName;
            }

            if (this.IsInFirstPage)
            {
                return this.FirstPage(orderByColumn, direction);
            }
            
            DataTable prevPage;
            var curPageBoundary = this.CurrentPage;
            this.CurrentPage = curPageBoundary - 1;

            if (direction == SortingDirection.Ascending)
            {
                if (this.PageSize == int.MaxValue)
                {
                    var orderByClause = this.ToOrderBy(orderByColumn, SortingDirection.Descending);
                    
                    var whereClause1 = this.ConstructFullUserFilter();
                    var selectClause = this.ConstructSelectClause();
                    var fromClause = this.ConstructFromClause();
                    var commandString = string.Format("SELECT " + selectClause + " FROM {0} WHERE {1} ORDER BY {2}", fromClause, whereClause1, orderByClause);
                    
                    this.m_Adapter.SelectCommand = new SqlCommand(commandString)
                    {
                        Connection = this.m_Connection
                    };
                    this.m_Adapter.SelectCommand.Parameters.Clear();
                }
                else
                {
                    var comparableOrderByColumn = this.ToWhereCondition(orderByColumn);
                    var comparableIdColumn = this.ToWhereCondition(this.idColumnName);

                    var whereClause = this.ConstructFullUserFilter();
                    var filterInCurrentPage = string.Format("( {0} < @rowValue OR ( {0} = @rowValue AND {1} < @idValue ) ) ", comparableOrderByColumn, comparableIdColumn);
                    var orderByClause = this.ToOrderBy(orderByColumn, SortingDirection.Descending);
                    var selectClause = this.ConstructSelectClause();
                    var fromClause = this.ConstructFromClause();
                    var commandString = "SELECT TOP {0} " + selectClause + " FROM {1} WHERE {3} AND ({2}) "
                                        + "ORDER BY {4}";
                    this.m_Adapter.SelectCommand = new SqlCommand(string.Format(commandString, this.PageSize, fromClause, filterInCurrentPage, whereClause, orderByClause))
                    {
                        Connection = this.m_Connection
                    };
                    this.m_Adapter.SelectCommand.Parameters.Clear();
                    this.m_Adapter.SelectCommand.Parameters.AddWithValue("@rowValue", this.moveCondition.OrderColumnValueOfFirstRow);
                    this.m_Adapter.SelectCommand.Parameters.AddWithValue("@idValue", this.moveCondition.IdColumnValueOfFirstRow);
                }

                this.AddCurrentUserParameters(this.m_Adapter.SelectCommand.Parameters);
            }
            else
            {
                if (this.PageSize == int.MaxValue)
                {
                    var orderByClause = this.ToOrderBy(orderByColumn, SortingDirection.Ascending);
                    
                    var whereClause1 = this.ConstructFullUserFilter();
                    var selectClause = this.ConstructSelectClause();
                    var fromClause = this.ConstructFromClause();
                    
                    var commandString = string.Format("SELECT " + selectClause + " FROM {0} WHERE {1} ORDER BY {2}", fromClause, whereClause1, orderByClause);
                    
                    this.m_Adapter.SelectCommand = new SqlCommand(commandString)
                    {
                        Connection = this.m_Connection
                    };
                    this.m_Adapter.SelectCommand.Parameters.Clear();
                }
                else
                {
                    var comparableOrderByColumn = this.ToWhereCondition(orderByColumn);
                    var comparableIdColumn = this.ToWhereCondition(this.idColumnName);

                    var whereClause = this.ConstructFullUserFilter();
                    var filterInCurrentPage = string.Format("( {0} > @rowValue OR ( {0} = @rowValue AND {1} > @idValue ) ) ", comparableOrderByColumn, comparableIdColumn);
                    var orderByClause = this.ToOrderBy(orderByColumn, SortingDirection.Ascending);
                    
                    var selectClause = this.ConstructSelectClause();
                    var fromClause = this.ConstructFromClause();

                    var commandString = "SELECT TOP {0} " + selectClause + " FROM {1} WHERE {3} AND ({2}) "
                                        + "ORDER BY {4}";
                    
                    this.m_Adapter.SelectCommand = new SqlCommand(string.Format(commandString, this.PageSize, fromClause, filterInCurrentPage, whereClause, orderByClause))
                    {
                        Connection = this.m_Connection
                    };
                    this.m_Adapter.SelectCommand.Parameters.Clear();
                    this.m_Adapter.SelectCommand.Parameters.AddWithValue("@rowValue", this.moveCondition.OrderColumnValueOfFirstRow);
                    this.m_Adapter.SelectCommand.Parameters.AddWithValue("@idValue", this.moveCondition.IdColumnValueOfFirstRow);
                }

                this.AddCurrentUserParameters(this.m_Adapter.SelectCommand.Parameters);
            }

            this.FillDataSetWithChildTables();
            prevPage = this.m_DataSet.Tables[0];
            if (direction == SortingDirection.Ascending && this.PageSize != int.MaxValue)
            {
                ReverseRows(prevPage);
            }

            this.OnDataLoaded(prevPage, orderByColumn, this.idColumnName);

            this.SetPagesBoundaries(orderByColumn, direction);

            return prevPage;
        }

        /// <summary>
        /// Изтрива ред по първичен ключ
        /// </summary>
        /// <param name="rowId">Първичен ключ на реда за изтриване</param>
        public virtual void DeleteRow(int rowId)
        {
            try
            {
                this.OpenConnection();

                if (this.HasDeleteFlagColumn)
                {
                    this.m_Command.CommandText = string.Format("UPDATE {0} SET DELETED = 1 WHERE {1} = {2}", this.tableName, this.idColumnName, rowId);
                    this.m_Command.ExecuteNonQuery();
                }
                else
                {
                    this.m_Command.CommandText = string.Format("DELETE FROM {0} WHERE {1} = {2}", this.tableName, this.idColumnName, rowId);
                    this.m_Command.ExecuteNonQuery();
                }
            }
            finally
            {
                this.CloseConnection();
            }

        }

        /// <summary>
        /// Обновява данните в таблицата на базата им
        /// </summary>
        public void UpdateData()
        {
            this.UpdateData(this.m_DataSet);
        }

        /// <summary>
        /// Обновява коригените данни в базата данни
        /// </summary>
        /// <param name="dataSet">Данни, които се обновяват</param>
        public void UpdateData(DataSet dataSet)
        {
            DatabaseOperationLogger.Logger.LogQuery(string.Format("{0}.UpdateData StackTrace: {1}", this.tableName, new StackTrace()));

            var loadingStartedAt = DateTime.Now;
            try
            {
                this.OpenConnection();
                this.BuildUpdateCommand();
                this.BuildInsertCommand();
                this.BuildDeleteCommand();

                var changedDataSet = dataSet.GetChanges();

                if (changedDataSet != null)
                {
                    DatabaseOperationLogger.Logger.LogQuery(string.Format("Main table updated. Affected rows = {0}. Executing {1}", changedDataSet.Tables[0].Rows.Count, this.m_Adapter.UpdateCommand.CommandText));
                    this.m_Adapter.Update(changedDataSet, this.tableName);
                }
                else
                {
                    DatabaseOperationLogger.Logger.LogQuery(string.Format("Main table updated. No changes were made in {0} table.", this.tableName));
                }
            }
            finally
            {
                this.CloseConnection();
                DatabaseOperationLogger.Logger.LogQuery(
                    string.Format(
                        "Main table updated. Table {0} Записите са успешно заредени. Брой изминали секунди {1}",
                        this.tableName,
                        (DateTime.Now - loadingStartedAt).TotalSeconds.ToString("N2")));
                DatabaseOperationLogger.Logger.LogQuery("---------------------------------------------");
            }
        }

        /// <summary>
        /// Проверява дали колоната може да бъде слона в Insert SQL заявката
        /// </summary>
        /// <param name="column">Колона от таблицата</param>
        /// <returns>True, ако колоната трябва да бъде включена при конструирането на Insert SQL командата</returns>
        private bool ShouldIncludeColumnInInsertQuery(ColumnDescription column)
        {
            return column.SourceTable.ToUpperInvariant() == this.tableName.ToUpperInvariant()
                   && (!column.IsFunctionColumn || !string.IsNullOrEmpty(column.NameToUseInUpdateCommand));
        }

        /// <summary>
        /// Проверява дали колоната може да бъде слона в Update SQL заявката
        /// </summary>
        /// <param name="column">Колона от таблицата</param>
        /// <returns>True, ако колоната трябва да бъде включена при конструирането на Update SQL командата</returns>
        private bool ShouldIncludeColumnInUpdateQuery(ColumnDescription column)
        {
            return column.SourceTable.ToUpperInvariant() == this.tableName.ToUpperInvariant()
                   && (!column.IsFunctionColumn || !string.IsNullOrEmpty(column.NameToUseInUpdateCommand));
        }

        /// <summary>
        /// Проверява дали първичния ключ на реда е същия като първичния ключ на първия ред от всички резултати
        /// </summary>
        /// <param name="row">Ред, чийто първичен ключ ще се проверяваме</param>
        /// <returns>True - подаденият ред е първият ред от всички резултати</returns>
        private bool IsRowInFirstPage(DataRow row)
        {
            return (int)row[this.idColumnName] == this.FirstRowIdInCurrentPage;
        }

        /// <summary>
        /// Проверява дали първичния ключ на реда е същия като първичния ключ на последния ред от всички резултати
        /// </summary>
        /// <param name="row">Ред, чийто първичен ключ ще се проверяваме</param>
        /// <returns>True - подаденият ред е последният ред от всички резултати</returns>
        private bool IsRowInLastPage(DataRow row)
        {
            return (int)row[this.idColumnName] == this.LastRowIdInCurrentPage;
        }
    }
}
