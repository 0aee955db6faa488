/*
 * Extends a navigable table source with a map from logical Columns values to concrete column
 * names, filled as columns are registered. It then uses that map to build a date-range and
 * delete-flag WHERE clause from a date filter. Columns must be registered before SetFilter so
 * GetColumnName can resolve the date and delete columns.
 */
using System.Collections.Generic;
using DatabaseLibraries.Enums;
using System.Data;
using Status = BaseClasses.Enums.Filtr.Status;
using BaseClasses.Filters;
using DatabaseLibraries.Interfaces;

namespace DatabaseLibraries
{
	public abstract class BaseDescriptiveNavigable : BaseNavigable, IColummMapper, IFilterableSource
	{
		private Dictionary<Columns, string> columnsMap = new Dictionary<Columns, string>();

		protected BaseDescriptiveNavigable(string tableName, string idColumn, string connectionString = "") : base(tableName, idColumn, connectionString)
		{
		}

		public void AddColumn(string columnName, SqlDbType sqlType, bool isFunctionColumn = false, string nameToUseInUpdateCommand = null, string nameToUseInOrderBy = null, Columns columnEquivalent = Columns.Undefined)
		{
			if (columnEquivalent != Columns.Undefined)
			{
				// Dictionary.Add throws if a second column claims the same equivalent, so each
				// Columns value maps to exactly one column.
				this.columnsMap.Add(columnEquivalent, columnName);
			}

			base.AddColumn(columnName, sqlType, isFunctionColumn, nameToUseInUpdateCommand, nameToUseInOrderBy);
		}

		public void AddColumn(string sourceTable, string columnName, SqlDbType sqlType, bool isFunctionColumn = false, string nameToUseInUpdateCommand = null, string nameToUseInOrderBy = null, Columns columnEquivalent = Columns.Undefined)
		{
			if (columnEquivalent != Columns.Undefined)
			{
				this.columnsMap.Add(columnEquivalent, columnName);
			}

			base.AddColumn(sourceTable, columnName, sqlType, isFunctionColumn, nameToUseInUpdateCommand, nameToUseInOrderBy, false);
		}

		public virtual string GetColumnName(Columns column)
		{
			// Mapped names take priority, Id falls back to the id column, and any other unmapped
			// value yields an empty string.
			if (this.columnsMap.ContainsKey(column))
			{
				return this.columnsMap[column];
			}
			else if (column == Columns.Id)
			{
				return this.IdColumn;
			}

			return string.Empty;
		}

		public void SetFilter(IBaseDateFilter filter)
		{
			var where = string.Empty;

			// Clears earlier parameters so dates from a previous filter do not linger when the
			// date status is inactive.
			ClearUserParameters();

			if (filter.StatusDatyOdDo == Status.Aktywny)
			{
				where += "(["+ this.TableName + "].[" + GetColumnName(Columns.DataWystawienia) + "] >= @DataOd) ";
				where += "(["+ this.TableName + "].[" + GetColumnName(Columns.DataWystawienia) + "] < @DataDo) ";

				SetUserParameter("@DataOd", filter.DataOd.Date);
				// The bound is the day after DataDo with a strict less-than, so DataDo 5 March
				// covers every time on 5 March.
				SetUserParameter("@DataDo", filter.DataDo.Date.AddDays(1));
			}

			if (this.HasDeleteFlagColumn)
			{
				where += "(["+ this.TableName + "].[" + GetColumnName(Columns.Usuniety) + "] = 0) ";
			}

			where = where.Trim().Replace(") (", ") AND (");

			if (where.StartsWith("AND"))
			{
				where = where.Substring(4);
			}

			// When neither condition applies, an empty string is passed on.
			base.SetFilter(where);
		}
	}
}
