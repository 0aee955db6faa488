using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Dalbeno.Jpk.Common.Mapping.Configuration.Schema
{
    /// <summary>
    /// A field is mapped to the schema by one property, by a list, or not at all.
    /// </summary>
    public interface IConfigureSchemaMapper<TSchema>
    {
        IConfigurePropertySchemaMapper<TSchema, TProperty> Property<TProperty>(Expression<Func<TSchema, TProperty>> property);

        IConfigureListSchemaMapper<TSchema, TItem> ForEach<TItem>(Expression<Func<TSchema, IList<TItem>>> list);

        void Ignored();
    }
}
