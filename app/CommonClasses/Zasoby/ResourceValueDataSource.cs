using CommonClasses.Helpers;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Linq;

namespace CommonClasses.Zasoby
{
    /// <summary>
    /// The values of one resource as a table for grids and look-ups: a column per visible
    /// property (its Name, captioned with its Label) and the hidden Id and Guid of each value.
    /// </summary>
    public class ResourceValueDataSource
    {
        public const string ID_COLUMN_KEY = "Id";
        public const string GUID_COLUMN_KEY = "Guid";

        public ResourceValueDataSource()
        {
            Pozycje = new DataTable();
            BoolDeafultValue = false;
        }

        public DataTable Pozycje { get; private set; }

        /// <summary>
        /// The value a new row's yes/no columns start with.
        /// </summary>
        public bool? BoolDeafultValue { get; set; }

        public void RefreshResourceDataSource(ResourceModel resource)
        {
            var table = new DataTable(resource.Name);
            table.Columns.Add(ID_COLUMN_KEY, typeof(int)).ColumnMapping = MappingType.Hidden;
            table.Columns.Add(GUID_COLUMN_KEY, typeof(Guid)).ColumnMapping = MappingType.Hidden;
            foreach (var property in resource.VisibleProperties)
            {
                var column = table.Columns.Add(property.Name, ResourceHelper.ToType(property.Type));
                column.Caption = property.Label;
                if (column.DataType == typeof(bool) && BoolDeafultValue.HasValue)
                    column.DefaultValue = BoolDeafultValue.Value;
            }

            foreach (var value in resource.Values)
            {
                var row = table.NewRow();
                row[ID_COLUMN_KEY] = (object)value.Id ?? DBNull.Value;
                row[GUID_COLUMN_KEY] = value.Guid;
                var json = string.IsNullOrEmpty(value.JsonValue) ? new JObject() : JObject.Parse(value.JsonValue);
                foreach (var property in resource.VisibleProperties)
                {
                    var token = json[property.Name];
                    row[property.Name] = token == null || token.Type == JTokenType.Null
                        ? DBNull.Value
                        : token.ToObject(ResourceHelper.ToType(property.Type));
                }
                table.Rows.Add(row);
            }

            table.AcceptChanges();
            Pozycje = table;
        }

        /// <summary>
        /// Adds an empty row, which a look-up offers as "no value".
        /// </summary>
        public void AddNullRow(ResourceModel resource)
        {
            var row = Pozycje.NewRow();
            foreach (DataColumn column in Pozycje.Columns)
                row[column] = DBNull.Value;
            Pozycje.Rows.InsertAt(row, 0);
            row.AcceptChanges();
        }

        /// <summary>
        /// Writes the rows as they stand now back into the resource's values.
        /// </summary>
        public void ReadCurrentResourceValues(ResourceModel resource)
        {
            resource.Values = Pozycje.Rows.Cast<DataRow>()
                .Where(row => row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached && row[GUID_COLUMN_KEY] != DBNull.Value)
                .Select(row =>
                {
                    var json = new JObject();
                    foreach (var property in resource.VisibleProperties.Where(p => Pozycje.Columns.Contains(p.Name)))
                        json[property.Name] = row[property.Name] == DBNull.Value ? JValue.CreateNull() : JToken.FromObject(row[property.Name]);
                    var id = row[ID_COLUMN_KEY] == DBNull.Value ? (int?)null : (int)row[ID_COLUMN_KEY];
                    return new ResourceValueModel(id, (Guid)row[GUID_COLUMN_KEY], resource.Guid, json.ToString(Newtonsoft.Json.Formatting.None));
                })
                .ToList();
        }

        public Type GetColumnType(string columnName)
        {
            return Pozycje.Columns.Contains(columnName) ? Pozycje.Columns[columnName].DataType : null;
        }
    }
}
