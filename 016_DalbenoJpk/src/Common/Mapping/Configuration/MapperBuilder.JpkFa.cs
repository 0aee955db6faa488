using System;

namespace Dalbeno.Jpk.Common.Mapping.Configuration
{
    public partial class MapperBuilder<TModel, TSchema>
    {
        /// <summary>
        /// A step run on the filled schema object after every field is mapped.
        /// </summary>
        public void AfterSchemaMap(Action<TSchema> action)
        {
            afterSchemaMaps.Add(action);
        }
    }
}
