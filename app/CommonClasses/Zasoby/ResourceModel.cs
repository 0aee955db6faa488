using CommonClasses.Helpers;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace CommonClasses.Zasoby
{
    /// <summary>
    /// A resource definition (a user's list type): its properties, kept as a JSON schema in the
    /// database, and its stored values.
    /// </summary>
    public class ResourceModel
    {
        public ResourceModel(string name)
        {
            Name = name;
            Guid = Guid.NewGuid();
            Properties = new List<ResourcePropertyModel>();
            Values = new List<ResourceValueModel>();
        }

        public ResourceModel(int? id, string name, Guid guid, string schemaJson) : this(name)
        {
            Id = id;
            Guid = guid;
            if (string.IsNullOrEmpty(schemaJson))
                return;

            var properties = JObject.Parse(schemaJson)["properties"] as JObject;
            if (properties == null)
                return;

            foreach (var property in properties.Properties())
            {
                ResourcePropertyType type;
                Enum.TryParse((string)property.Value["format"], out type);
                Properties.Add(new ResourcePropertyModel(property.Name, type)
                {
                    Label = (string)property.Value["title"] ?? property.Name,
                    DisplayLabel = (bool?)property.Value["displayLabel"] ?? false,
                    Hidden = (bool?)property.Value["hidden"] ?? false
                });
            }
        }

        public int? Id { get; set; }
        public Guid Guid { get; set; }
        public string Name { get; set; }
        public List<ResourcePropertyModel> Properties { get; set; }
        public List<ResourceValueModel> Values { get; set; }

        public List<ResourcePropertyModel> VisibleProperties => Properties.Where(x => !x.Hidden).ToList();

        public string PropertiesDescription => string.Join(", ", VisibleProperties.Select(x => x.Label));

        public void AddNewProperty()
        {
            var number = Properties.Count + 1;
            while (Properties.Any(x => x.Name == "Właściwość" + number))
                number++;
            Properties.Add(new ResourcePropertyModel("Właściwość" + number, ResourcePropertyType.Text));
        }

        public void MovePropertyLeft(ResourcePropertyModel property)
        {
            MoveProperty(property, -1);
        }

        public void MovePropertyRight(ResourcePropertyModel property)
        {
            MoveProperty(property, 1);
        }

        private void MoveProperty(ResourcePropertyModel property, int step)
        {
            var visible = VisibleProperties;
            var index = visible.IndexOf(property);
            if (index < 0 || index + step < 0 || index + step >= visible.Count)
                return;

            var other = visible[index + step];
            var i = Properties.IndexOf(property);
            var j = Properties.IndexOf(other);
            Properties[i] = other;
            Properties[j] = property;
        }

        public ResourceModel Clone()
        {
            var clone = (ResourceModel)MemberwiseClone();
            clone.Properties = Properties.Select(x => x.Clone()).ToList();
            clone.Values = Values.Select(x => x.Clone()).ToList();
            return clone;
        }

        public JObject ToJsonSchema()
        {
            var properties = new JObject();
            foreach (var property in Properties)
            {
                properties.Add(property.Name, new JObject
                {
                    ["type"] = JsonType(property.Type),
                    ["format"] = property.Type.ToString(),
                    ["title"] = property.Label,
                    ["displayLabel"] = property.DisplayLabel,
                    ["hidden"] = property.Hidden
                });
            }
            return new JObject { ["type"] = "object", ["properties"] = properties };
        }

        /// <summary>
        /// The visible properties of one value, in order, as text: "Label: value" where the
        /// property displays its label.
        /// </summary>
        public string GetValueDescription(Guid valueGuid)
        {
            var value = Values.FirstOrDefault(x => x.Guid == valueGuid);
            if (value == null || string.IsNullOrEmpty(value.JsonValue))
                return string.Empty;

            var json = JObject.Parse(value.JsonValue);
            var parts = VisibleProperties.Select(p =>
            {
                var formattedValue = FormatValue(p.Type, json[p.Name]);
                return p.DisplayLabel ? p.Label + ": " + formattedValue : formattedValue;
            });
            return string.Join(", ", parts);
        }

        private static string FormatValue(ResourcePropertyType type, JToken token)
        {
            if (token == null || token.Type == JTokenType.Null)
                return type == ResourcePropertyType.Boolean ? ResourceHelper.BOOL_DESCRIPTION_NULL : string.Empty;

            switch (type)
            {
                case ResourcePropertyType.Boolean:
                    return token.ToObject<bool>() ? ResourceHelper.BOOL_DESCRIPTION_TRUE : ResourceHelper.BOOL_DESCRIPTION_FALSE;
                case ResourcePropertyType.Decimal2Scale:
                    return token.ToObject<decimal>().ToString(ResourceHelper.DECIMAL_2_SCALE_PATTERN);
                case ResourcePropertyType.Decimal4Scale:
                    return token.ToObject<decimal>().ToString(ResourceHelper.DECIMAL_4_SCALE_PATTERN);
                case ResourcePropertyType.Date:
                    return token.ToObject<DateTime>().ToString("d", CultureInfo.CurrentCulture);
                default:
                    return token.ToString();
            }
        }

        private static string JsonType(ResourcePropertyType type)
        {
            switch (type)
            {
                case ResourcePropertyType.Integer:
                    return "integer";
                case ResourcePropertyType.Decimal2Scale:
                case ResourcePropertyType.Decimal4Scale:
                    return "number";
                case ResourcePropertyType.Boolean:
                    return "boolean";
                default:
                    return "string";
            }
        }
    }
}
