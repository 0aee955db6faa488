using System.Collections.Generic;
using BaseClasses.Enums;
using BaseClasses.Filters;
using DatabaseLibraries.Enums;
using DatabaseLibraries.MessageBoxes;
using DatabaseLibraries.ObjectNavigators;
using DatabaseLibraries.Properties;
using DevExpress.XtraEditors;
using System;
using System.Data;
using CommonClasses;
using DatabaseLibraries.Interfaces;
using DatabaseLibraries.ModelClasses;

namespace DatabaseLibraries
{
    /// <summary>
    /// Maps Columns meanings to real column names so that shared filter code can address tables
    /// whose columns are named differently.
    /// </summary>
    public abstract class BaseDescriptiveNavigable : BaseNavigable, IColummMapper, IFilterableSource
    {
        private readonly Dictionary<Columns, string> _columnMapper = new Dictionary<Columns, string>();

        protected BaseDescriptiveNavigable(string tableName, string idColumn, string connectionString = "") : base(tableName, idColumn, connectionString)
        {
        }

        /// <summary>
        /// Metoda AddColumn
        /// </summary>
        /// <param name="columnName">Nazwa kolumny</param>
        /// <param name="sqlType">Typ danych (w SQL)</param>
        /// <param name="isFunctionColumn">Czy kolumna będzie wynikiem funkcji SQL</param>
        /// <param name="nameToUseInUpdateCommand">Nazwa, która będzie używana w kwerendzie do aktualizacji danych w tabeli</param>
        /// <param name="nameToUseInOrderBy">Nazwa, która będzie używana przy sortowaniu wyników</param>
        /// <param name="columnEquivalent">Mapowanie (dla prostego odwoływania się do tej kolumny)</param>
        public void AddColumn(string columnName, SqlDbType sqlType, bool isFunctionColumn = false, string nameToUseInUpdateCommand = null, string nameToUseInOrderBy = null, Columns columnEquivalent = Columns.Undefined)
        {
            if (columnEquivalent != Columns.Undefined)
            {
                // Dictionary.Add throws on a duplicate, so each Columns value may be mapped by
                // only one AddColumn call, in either overload.
                _columnMapper.Add(columnEquivalent, columnName);
            }

            base.AddColumn(columnName, sqlType, isFunctionColumn, nameToUseInUpdateCommand, nameToUseInOrderBy);
        }

        /// <summary>
        /// Metoda AddColumn
        /// </summary>
        /// <param name="sourceTable">Tabela, z której pochodzi kolumna</param>
        /// <param name="columnName">Nazwa kolumny</param>
        /// <param name="sqlType">Typ danych (w SQL)</param>
        /// <param name="isFunctionColumn">Czy kolumna będzie wynikiem funkcji SQL</param>
        /// <param name="nameToUseInUpdateCommand">Nazwa, która będzie używana w kwerendzie do aktualizacji danych w tabeli</param>
        /// <param name="nameToUseInOrderBy">Nazwa, która będzie używana przy sortowaniu wyników</param>
        /// <param name="columnEquivalent">Mapowanie (dla prostego odwoływania się do tej kolumny)</param>
        public void AddColumn(string sourceTable, string columnName, SqlDbType sqlType, bool isFunctionColumn = false, string nameToUseInUpdateCommand = null, string nameToUseInOrderBy = null, Columns columnEquivalent = Columns.Undefined)
        {
            if (columnEquivalent != Columns.Undefined)
            {
                _columnMapper.Add(columnEquivalent, columnName);
            }

            base.AddColumn(sourceTable, columnName, sqlType, isFunctionColumn, nameToUseInUpdateCommand, nameToUseInOrderBy, false);
        }

        public virtual string GetColumnName(Columns column)
        {
            if (_columnMapper.ContainsKey(column))
            {
                return _columnMapper[column];
            }

            // An unmapped Id falls back to the key column; any other unmapped meaning gives an
            // empty name, which would leave "Table." in the filter text.
            return column == Columns.Id ? IdColumn : string.Empty;
        }

        /// <summary>
        /// Metoda ustawiająca filtr dla zapytań zwracających wyniki
        /// </summary>
        /// <param name="filter">Filtr</param>
        public void SetFilter(IBaseDateFilter filter)
        {
            //Tworzenie listy filtrów
            var filters = string.Empty;

            //Zerowanie zmiennych przechowujących zawartości wstawianych parametrów Where
            ClearUserParameters();

            //Sprawdzanie zakresu dat
            if (filter.StatusDatyOdDo == Filtr.Status.Red)
            {
                // The lower bound is inclusive, so a record stamped exactly at midnight of DataOd is
                // kept.
                filters += $" AND {TableName}.{GetColumnName(Columns.DataWystawienia)} >= @DataOd";
                filters += $" AND {TableName}.{GetColumnName(Columns.DataWystawienia)} < @DataDo";

                SetUserParameter("@DataOd", filter.DataOd.Date);
                // The upper bound is midnight after DataDo and strict, so the whole last day is
                // included; for DataDo 2020-03-05 the limit is 2020-03-06 00:00.
                SetUserParameter("@DataDo", filter.DataDo.Date.AddDays(1));
            }

            //Sprawdzanie pokazywania usuniętych
            if (HasDeleteFlagColumn)
            {
                // Runs regardless of the date status, so deleted records stay hidden even when no
                // date range is chosen.
                filters += $" AND {TableName}.{GetColumnName(Columns.Usuniety)} = 0";
            }

            // The first space in each condition is dropped by Trim, which is what lets the "AND"
            // test below match.
            filters = filters.Trim().Replace(" ", " ");

            if (filters.StartsWith("AND"))
            {
                // Removes the leading "AND " (four characters) so the text starts with the first
                // condition; an empty string never reaches this point.
                filters = filters.Substring(4);
            }

            base.SetFilter(filters);
        }
    }
}
