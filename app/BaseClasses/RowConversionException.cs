/*
 * Builds an exception for a data row that could not be converted, wrapping the original exception
 * and putting every column name and value of the row into the message.
 */
using System;
using System.Linq;
using System.Data;

namespace BaseClasses
{
	/// <summary>
	/// Provides an exception that is thrown when a data row cannot be converted.
	/// </summary>
	public class RowConversionException : ApplicationException {
		public RowConversionException(string message, Exception innerException) : base(message, innerException) {
		}
		public static RowConversionException GetException(DataRow row, Exception originalException) {
			// Each column becomes name=value, with DBNull shown as NULL, for example "Id=5,
			// Name=NULL".
			var columnsValues = string.Join(", ",
				row.Table.Columns.Cast<DataColumn>().Select(x => string.Format("{0}={1}", x.ColumnName, row[x.ColumnName] == DBNull.Value ? "NULL" : row[x.ColumnName])));
			// The original exception is kept as the inner exception.
			return new RowConversionException(
				string.Format("Unable to cast object of type '{0}' to type '{3}'. Columns values: ({1}).\r\nStack trace:\r\n{2}", row.Table.TableName, originalException.Message,
					columnsValues, Environment.StackTrace), originalException);
		}
	}
}
