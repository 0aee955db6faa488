using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;

// In the namespace of the JPK_FA model, which only the two FA documents' files import, so that
// other documents' forms of the same calls stay theirs.
namespace Dalbeno.Jpk.Common.Model.Fa
{
    /// <summary>
    /// The short forms the JPK_FA documents map their fields with: .Model(m => m.X) and
    /// .Schema(s => s.X) name the property straight away. When X is an object (the model's and the
    /// schema's Naglowek), the field's key names its member: key DataOd maps Naglowek.DataOd; a key
    /// the object lacks, or an object member, maps nothing. CustomField(name) reads the model's
    /// property of that name wherever it stands in the model.
    /// </summary>
    public static class JpkFaMapperExtensions
    {
        public static IConfigureFieldMapper<TModel, TSchema> Model<TModel, TSchema, TProperty>(this IConfigureFieldMapper<TModel, TSchema> field, Expression<Func<TModel, TProperty>> property)
        {
            var member = IsValue(typeof(TProperty)) ? property : MemberOf(property, KeyOf(field));
            return field.Model(m =>
            {
                if (member == null) m.Ignored();
                else Invoke(nameof(ModelProperty), typeof(TModel), member, m);
            });
        }

        public static IConfigureFieldMapper<TModel, TSchema> Schema<TModel, TSchema, TProperty>(this IConfigureFieldMapper<TModel, TSchema> field, Expression<Func<TSchema, TProperty>> property)
        {
            var member = IsValue(typeof(TProperty)) ? property : MemberOf(property, KeyOf(field));
            return field.Schema(s =>
            {
                if (member == null) s.Ignored();
                else Invoke(nameof(SchemaProperty), typeof(TSchema), member, s);
            });
        }

        public static void CustomField<TModel>(this IConfigureModelMapper<TModel> mapper, string name)
        {
            var parameter = Expression.Parameter(typeof(TModel), "m");
            var path = Find(parameter, name, 3);
            if (path == null) mapper.Ignored();
            else Invoke(nameof(ModelProperty), typeof(TModel), Expression.Lambda(path, parameter), mapper);
        }

        /// <summary>
        /// The value as the schema's type: an enum from its name (digits as ItemN), a number or a
        /// date through Convert; null gives the type's default.
        /// </summary>
        public static T ConvertTo<T>(object value)
        {
            if (value == null || value is T) return value == null ? default(T) : (T)value;
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (type.IsEnum)
            {
                var text = value.ToString();
                return (T)Enum.Parse(type, text.Length > 0 && char.IsDigit(text[0]) ? "Item" + text : text);
            }
            return (T)Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        private static void ModelProperty<TModel, TMember>(IConfigureModelMapper<TModel> mapper, Expression<Func<TModel, TMember>> property)
        {
            mapper.Property(property);
        }

        private static void SchemaProperty<TSchema, TMember>(IConfigureSchemaMapper<TSchema> mapper, Expression<Func<TSchema, TMember>> property)
        {
            mapper.Property(property).ConvertUsing(ConvertTo<TMember>);
        }

        private static void Invoke(string helper, Type root, LambdaExpression member, object mapper)
        {
            typeof(JpkFaMapperExtensions).GetMethod(helper, BindingFlags.NonPublic | BindingFlags.Static)
                .MakeGenericMethod(root, member.ReturnType).Invoke(null, new[] { mapper, member });
        }

        /// <summary>
        /// The key AddField was given (its last part after a slash).
        /// </summary>
        private static string KeyOf(object field)
        {
            var key = field.GetType().GetField("fieldName", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(field) as string ?? string.Empty;
            return key.Substring(key.LastIndexOf('/') + 1);
        }

        private static LambdaExpression MemberOf(LambdaExpression container, string key)
        {
            var property = container.ReturnType.GetProperties().FirstOrDefault(p => string.Equals(p.Name, key, StringComparison.OrdinalIgnoreCase));
            if (property == null || !IsValue(property.PropertyType)) return null;
            return Expression.Lambda(Expression.Property(container.Body, property), container.Parameters);
        }

        private static Expression Find(Expression owner, string name, int depth)
        {
            foreach (var property in owner.Type.GetProperties().Where(p => p.GetIndexParameters().Length == 0))
            {
                if (IsValue(property.PropertyType))
                {
                    if (string.Equals(property.Name, name, StringComparison.OrdinalIgnoreCase)) return Expression.Property(owner, property);
                }
                else if (depth > 1 && !typeof(IEnumerable).IsAssignableFrom(property.PropertyType))
                {
                    // A member of an object the model doesn't hold reads as no value.
                    var inner = Expression.Property(owner, property);
                    var found = Find(inner, name, depth - 1);
                    if (found != null) return inner.Type.IsValueType ? found : Expression.Condition(Expression.ReferenceEqual(inner, Expression.Constant(null, inner.Type)), Expression.Default(found.Type), found);
                }
            }
            return null;
        }

        private static bool IsValue(Type type)
        {
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            return underlying.IsPrimitive || underlying.IsEnum || underlying == typeof(string) || underlying == typeof(decimal) || underlying == typeof(DateTime);
        }
    }
}
