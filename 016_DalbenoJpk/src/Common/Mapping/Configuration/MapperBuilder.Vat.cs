using System;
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
    }
}
