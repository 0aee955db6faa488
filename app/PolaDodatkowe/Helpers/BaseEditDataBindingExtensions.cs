/*
 * Builds a WinForms Binding on a DevExpress editor from two lambda expressions. Bind captures the
 * editor and a selector for one of its properties, and To names the data-source property, creates
 * the binding and adds it to the editor. Property names are read from the expression trees, so
 * each lambda must be a plain property access, optionally wrapped in a conversion to object.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PolaDodatkowe.Helpers
{
    public static class BaseEditDataBindingExtensions
    {
        public static DataBindingCfg Bind<TEdit>(this TEdit edit, Expression<Func<BaseEdit, object>> property)
            where TEdit : BaseEdit
        {
            return new DataBindingCfg(edit, property);
        }

        /// <summary>
        /// Unwraps a Convert node, which a value-type property returned as object produces (for
        /// example e =&gt; e.Checked, a boxed bool), then returns the member's name; any other
        /// expression, such as a method call, throws NotSupportedException.
        /// </summary>
        private static string GetMemberName(this Expression expression)
        {
            switch (expression.NodeType)
            {
                case ExpressionType.Convert:
                    return GetMemberName(((UnaryExpression)expression).Operand);
                case ExpressionType.MemberAccess:
                    return ((MemberExpression)expression).Member.Name;
                default:
                    throw new NotSupportedException(expression.NodeType.ToString());
            }
        }

        public class DataBindingCfg
        {
            private readonly BaseEdit m_Edit;
            private readonly Expression<Func<BaseEdit, object>> m_EditProperty;

            public DataBindingCfg(BaseEdit edit, Expression<Func<BaseEdit, object>> editProperty)
            {
                m_Edit = edit;
                m_EditProperty = editProperty;
            }

            public void To<TDataSource>(TDataSource dataSource,
                Expression<Func<TDataSource, object>> dataSourceProperty,
                object nullValue = null)
            {
                var editProperty = m_EditProperty.Body.GetMemberName();
                var dataSourceProp = dataSourceProperty.Body.GetMemberName();

                // Formatting is enabled and the source is updated on every property change;
                // nullValue is the value set on the control when the source holds DBNull.
                var binding = new Binding(editProperty, dataSource, dataSourceProp,
                    true, DataSourceUpdateMode.OnPropertyChanged, nullValue);

                m_Edit.DataBindings.Add(binding);
            }
        }
    }
}
