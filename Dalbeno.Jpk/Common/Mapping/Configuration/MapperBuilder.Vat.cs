using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Dalbeno.Jpk.Common.Mapping.Configuration
{
    public partial class MapperBuilder<TModel, TSchema>
    {
        /// <summary>
        /// One field mapped both ways by one model and one schema property; the field takes the
        /// model property's name.
        /// </summary>
        public IConfigureFieldMapper<TModel, TSchema> AddItuField<TModelProperty, TSchemaProperty>(
            Expression<Func<TModel, TModelProperty>> model, Expression<Func<TSchema, TSchemaProperty>> schema)
        {
            return AddField(((MemberExpression)model.Body).Member.Name)
                .Model(m => m.Property(model))
                .Schema(s => s.Property(schema));
        }

        /// <summary>
        /// One field a name, each mapping the row property of that name of the model's rows to
        /// the one of the schema's rows.
        /// </summary>
        public void AddRowFields<TModelRow, TSchemaRow, TModelValue, TSchemaValue>(Expression<Func<TModel, IList<TModelRow>>> rows,
            Expression<Func<TSchema, IList<TSchemaRow>>> schemaRows, IEnumerable<string> names)
        {
            foreach (var name in names)
            {
                var row = Expression.Parameter(typeof(TModelRow), "w");
                var schemaRow = Expression.Parameter(typeof(TSchemaRow), "w");
                AddField(name)
                    .Model(m => m.ForEach(rows).Property(Expression.Lambda<Func<TModelRow, TModelValue>>(Expression.Property(row, name), row)))
                    .Schema(s => s.ForEach(schemaRows).Property(Expression.Lambda<Func<TSchemaRow, TSchemaValue>>(Expression.Property(schemaRow, name), schemaRow)));
            }
        }
    }
}
