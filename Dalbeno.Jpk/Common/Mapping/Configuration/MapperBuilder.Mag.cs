using System;
using System.Collections.Generic;

namespace Dalbeno.Jpk.Common.Mapping.Configuration
{
    public partial class MapperBuilder<TModel, TSchema>
    {
        private readonly Dictionary<string, IConfigureFieldMapper<TModel, TSchema>> namedFields = new Dictionary<string, IConfigureFieldMapper<TModel, TSchema>>();

        /// <summary>
        /// The field of that name taken through Field before, else a new one: a document may
        /// configure a field's model side and its schema side in separate steps.
        /// </summary>
        public IConfigureFieldMapper<TModel, TSchema> Field(string fieldName)
        {
            if (!namedFields.TryGetValue(fieldName, out var field))
            {
                field = AddField(fieldName);
                namedFields.Add(fieldName, field);
            }
            return field;
        }

        /// <summary>
        /// A step run on the filled schema object, after every field is mapped.
        /// </summary>
        public void AfterSchemaMap(Action<TSchema> action)
        {
            afterSchemaMaps.Add(action);
        }
    }
}
