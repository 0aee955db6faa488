using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Dalbeno.Jpk.Common.DocumentModel.Json {
    /// <summary>
    /// Stores a document as its sections' field values (and table rows); reading builds the
    /// document through its own constructor and puts the values back into the fields of the
    /// same names, typed as each field's Type.
    /// </summary>
    public class JpkDocumentConverter : JsonConverter {
        public override bool CanConvert(Type objectType) => typeof(JpkDocument).IsAssignableFrom(objectType);

        public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer) {
            var document = (JpkDocument)value!;
            var sections = new JArray();
            foreach (var section in document.Sections) {
                var item = new JObject { ["Name"] = section.Name, ["Fields"] = WriteFields(section.Fields, serializer) };
                if (section is JpkTable table) {
                    item["Rows"] = new JArray(table.Rows.Select(r => WriteFields(r.Fields, serializer)));
                }
                sections.Add(item);
            }
            new JObject { ["Sections"] = sections }.WriteTo(writer);
        }

        private static JArray WriteFields(IEnumerable<JpkField> fields, JsonSerializer serializer) {
            return new JArray(fields.Select(f => new JObject {
                ["Name"] = f.Name,
                ["Value"] = f.Value == null ? JValue.CreateNull() : JToken.FromObject(f.Value, serializer)
            }));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer) {
            // Amounts are read as decimals, so 1000.00 keeps its two places.
            reader.FloatParseHandling = FloatParseHandling.Decimal;
            var json = JObject.Load(reader);
            var document = (JpkDocument)(existingValue ?? Activator.CreateInstance(objectType, true));
            foreach (var item in json["Sections"] ?? new JArray()) {
                var section = document.Sections.FirstOrDefault(s => s.Name == (string?)item["Name"]);
                if (section == null) continue;
                ReadFields(section.Fields, item["Fields"]);
                if (section is JpkTable table && item["Rows"] is JArray rows) {
                    table.Rows.Clear();
                    foreach (var row in rows) {
                        ReadFields(table.AddNewRow().Fields, row);
                    }
                }
            }
            return document;
        }

        private static void ReadFields(IEnumerable<JpkField> fields, JToken? values) {
            if (values == null) return;
            foreach (var value in values) {
                var field = fields.FirstOrDefault(f => f.Name == (string?)value["Name"]);
                if (field != null) field.Value = ToValue(value["Value"], field.Type);
            }
        }

        private static object? ToValue(JToken? token, Type type) {
            if (token == null || token.Type == JTokenType.Null) return null;
            try {
                return token.ToObject(type);
            } catch (Exception e) when (e is JsonException || e is FormatException || e is InvalidCastException || e is ArgumentException) {
                return token.ToObject<object>();
            }
        }
    }
}
