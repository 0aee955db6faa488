/*
 * Builds and compiles expression trees that read or write one member of a schema object, honouring
 * an optional bool companion property named with a "Specified" suffix. The compile helpers wrap
 * delegates so that any exception is rethrown as CompiledExpressionExecutionException, carrying
 * the argument, the value and the expression's debug view text. The builders use GetDebugView to
 * attach that text to the mappers they create.
 */
using System;
using System.Linq.Expressions;

namespace Dalbeno.Jpk.Common.Mapping
{
	public static class ExpressionHelper
	{
		/// <summary>
		/// The debug view is computed once here rather than on every call. A null model or value
		/// appears as &lt;null&gt; in the message.
		/// </summary>
		public static Action<TModel, object> CompileActionWithExceptionDebugInfo<TModel>(Expression<Action<TModel, object>> expr)
		{
			var func = expr.Compile();
			var debugView = GetDebugView(expr);
			return (model, value) =>
				{
					try
					{
						func(model, value);
					}
					catch (Exception e)
					{
						throw new CompiledExpressionExecutionException(
							string.Format("Error occurred while executing compiled expression.\nParameter: {0}.\nValue: {1}.\nDebugView:\n{2}", (object)model ?? "<null>", value ?? "<null>", debugView), e);
					}
				};
		}

		public static Func<TModel, TProperty> CompileFuncWithExceptionDebugInfo<TModel, TProperty>(Expression<Func<TModel, TProperty>> expr)
		{
			var func = expr.Compile();
			var debugView = GetDebugView(expr);
			return model =>
				{
					try
					{
						return func(model);
					}
					catch (Exception e)
					{
						throw new CompiledExpressionExecutionException(
							string.Format("Error occurred while executing compiled expression.\nParameter: {0}.\nDebugView:\n{1}", (object)model ?? "<null>", debugView), e);
					}
				};
		}

		public static string GetDebugView(LambdaExpression expr)
		{
			// DebugView is not public on Expression, so it is read through reflection with the
			// NonPublic and Instance flags.
			return (string)typeof(Expression).GetProperty("DebugView", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(expr, new object[] { });
		}

		public static Expression<Action<TModel, object>> SetProperty<TModel, TProperty>(Expression<Func<TModel, TProperty>> expr, Func<object, TProperty> valueConverter)
		{
			// The selector body must be a plain member access such as x => x.Amount. Any other
			// shape fails this cast with InvalidCastException.
			var propertyExpr = ((MemberExpression)expr.Body);
			var instanceExpr = propertyExpr.Expression;
			var instanceType = instanceExpr.Type;

			var modelParameterExpr = Expression.Parameter(typeof(object));
			// Looks for the member name plus "Specified", for example Amount and AmountSpecified.
			// The flag is used only if its type is bool.
			var propertySpecifiedPropertyInfo = instanceType.GetProperty(propertyExpr.Member.Name + "Specified");
			var converterExpr = Expression.Invoke(Expression.Constant(valueConverter), modelParameterExpr);

			// With a flag, a null value skips the assignment and sets the flag to false. Any other
			// value is converted, assigned, and sets the flag to true.
			if (propertySpecifiedPropertyInfo != null && propertySpecifiedPropertyInfo.PropertyType == typeof(bool))
			{
				var valueExpr = Expression.NotEqual(modelParameterExpr, Expression.Constant(null));
				var retExpr = Expression.IfThen(Expression.NotEqual(modelParameterExpr, Expression.Constant(null)), Expression.Assign(propertyExpr, converterExpr));
				var propSpecifiedExpr = Expression.Assign(Expression.Property(instanceExpr, propertySpecifiedPropertyInfo.Name), valueExpr);
				// The lambda reuses the selector's own parameter so that instanceExpr, which
				// refers to it, stays bound.
				var setProperty = Expression.Lambda<Action<TModel, object>>(Expression.Block(retExpr, propSpecifiedExpr), expr.Parameters[0], modelParameterExpr);

				return setProperty;
			}
			else
			{
				// Without a flag the converter always runs, even on null. The default cast then
				// turns null into a MapperException for struct properties.
				var setProperty = Expression.Lambda<Action<TModel, object>>(Expression.Assign(propertyExpr, converterExpr), expr.Parameters[0], modelParameterExpr);
				return setProperty;
			}
		}

		public static Expression<Func<TModel, object>> GetPropertyIfSpecified<TModel, TProperty>(Expression<Func<TModel, TProperty>> expr, Func<TProperty, object> valueConverter)
		{
			var propertyExpr = ((MemberExpression)expr.Body);
			var instanceExpr = propertyExpr.Expression;

			var propertySpecifiedPropertyInfo = instanceExpr.Type.GetProperty(propertyExpr.Member.Name + "Specified");
			if (propertySpecifiedPropertyInfo != null && propertySpecifiedPropertyInfo.PropertyType == typeof(bool))
			{
				var converterExpr = valueConverter != null ? (Expression)Expression.Invoke(Expression.Constant(valueConverter), propertyExpr) : propertyExpr;
				// When the flag is false the getter yields null. An unset optional value, such as
				// 0, therefore reads as absent rather than as its default.
				var conditionExpr = Expression.Condition(Expression.Equal(Expression.Property(instanceExpr, propertySpecifiedPropertyInfo), Expression.Constant(true)), Expression.Convert(converterExpr, typeof(object)), Expression.Convert(Expression.Constant(null), typeof(object)));

				// The Return and Label pair gives the block a typed object result. The label's
				// null default is never reached, because the return always jumps past it.
				var returnLabelTarget = Expression.Label(typeof(object));
				var returnExpr = Expression.Return(returnLabelTarget, conditionExpr, typeof(object));
				var defaultReturnValueExpr = Expression.Label(returnLabelTarget, Expression.Constant(null, typeof(object)));

				var getProperty = Expression.Lambda<Func<TModel, object>>(Expression.Block(returnExpr, defaultReturnValueExpr), expr.Parameters[0]);
				return getProperty;
			}
			else
			{
				var converterExpr = valueConverter != null ? (Expression)Expression.Invoke(Expression.Constant(valueConverter), propertyExpr) : propertyExpr;

				var returnLabelTarget = Expression.Label(typeof(object));
				var returnExpr = Expression.Return(returnLabelTarget, Expression.Convert(converterExpr, typeof(object)), typeof(object));
				var defaultReturnValueExpr = Expression.Label(returnLabelTarget, Expression.Constant(null, typeof(object)));

				var getProperty = Expression.Lambda<Func<TModel, object>>(Expression.Block(returnExpr, defaultReturnValueExpr), expr.Parameters[0]);
				return getProperty;
			}
		}
	}
}
