/*
 * Builds report calculated fields from the custom-field definitions of a document type, so a
 * report can bind to them. A derived class calls the AddFieldsFor overloads for the model itself,
 * for a nested member, or for a member of list items. Each printable control in the cached
 * definition becomes a CalculatedField whose GetValue event goes to a GetValueHandler wrapping a
 * value provider. Fields go into a visible or hidden list according to
 * ControlInfoHelper.ShouldDisplay, and GetCalculatedFields returns them. Member paths given as
 * lambdas become dotted data-member names and compiled delegates, and the delegates are cached.
 */
using CommonClasses.PolaDodatkowe.Definitions;
using CommonClasses.PolaDodatkowe.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Wydruki.Projektowanie.Modele;

namespace Wydruki.PolaDodatkowe
{
    public abstract class CalculatedFieldsProvider<TModel> : ICalculatedFieldsProvider where TModel : IDodatkowePolaModel
    {
        /// <summary>
        /// Both lists only grow, so calling an overload twice for the same document type and path
        /// adds a second set of fields.
        /// </summary>
        private readonly List<CalculatedField> m_visibleCustomCalculatedFields = new List<CalculatedField>();
        private readonly List<CalculatedField> m_hiddenCustomCalculatedFields = new List<CalculatedField>();

        protected CalculatedFieldsProvider()
        {
            
        }

        public CalculatedField[] GetCalculatedFields(bool includeHidden)
        {
            if (!includeHidden)
                return m_visibleCustomCalculatedFields.ToArray();

            // Visible fields come first, then hidden ones, with repeats dropped by the default
            // equality comparer.
            return m_visibleCustomCalculatedFields.Union(m_hiddenCustomCalculatedFields).ToArray();
        }

        protected void AddFieldsFor(PolaDodatkoweTypDokumentu typDokumentu)
        {
            // The definition comes from the shared CustomFieldsCache. Because GetDescendants is
            // used, controls nested deep inside a tab page are included, but only those marked
            // IsPrintable.
            var definition = CustomFieldsCache.Cache.Definitions[typDokumentu];
            string dataMember = "DodatkowePola";

            foreach (TabPageInfo tabPage in definition.GetTabPages())
            {
                foreach (IFieldControlInfo controlInfo in tabPage.GetDescendants().OfType<IFieldControlInfo>().Where(a => a.IsPrintable))
                {
                    CustomFieldValueProvider valueProvider = new CustomFieldValueProvider(controlInfo.Name);
                    GetValueHandler getValueHandler = new GetValueHandler(controlInfo, valueProvider);

                    CalculatedField xtraCalculatedField = new CalculatedField();
                    xtraCalculatedField.DataMember = dataMember;
                    // The bare control name is used here, while the other overloads prefix it with
                    // the data-member path, so a control "Pole1" under "Kontrahent.DodatkowePola"
                    // becomes "Kontrahent_DodatkowePola_Pole1".
                    xtraCalculatedField.Name = controlInfo.Name;
                    xtraCalculatedField.DisplayName = tabPage.Description + " - " + controlInfo.Description;
                    xtraCalculatedField.FieldType = GetFieldType(controlInfo);
                    xtraCalculatedField.GetValue += getValueHandler.HandleGetValue;

                    if (ControlInfoHelper.ShouldDisplay(controlInfo))
                        m_visibleCustomCalculatedFields.Add(xtraCalculatedField);
                    else
                        m_hiddenCustomCalculatedFields.Add(xtraCalculatedField);
                }
            }
        }

        protected void AddFieldsFor<TMember>(Expression<Func<TModel, TMember>> memberExpression, PolaDodatkoweTypDokumentu typDokumentu) where TMember : IDodatkowePolaModel
        {
            var definition = CustomFieldsCache.Cache.Definitions[typDokumentu];
            // For x => x.Kontrahent the data member is "Kontrahent.DodatkowePola" and the name
            // prefix is "Kontrahent_DodatkowePola".
            string dataMember = GetMemberName(memberExpression) + ".DodatkowePola";
            string namePrefix = dataMember.Replace('.', '_');

            foreach (TabPageInfo tabPage in definition.GetTabPages())
            {
                foreach (IFieldControlInfo controlInfo in tabPage.GetDescendants().OfType<IFieldControlInfo>().Where(a => a.IsPrintable))
                {
                    // GetFunc compiles the expression on the first call. Later iterations of this
                    // loop hit the cache and reuse the same delegate.
                    MemberCustomFieldValueProvider<TModel, TMember> valueProvider = new MemberCustomFieldValueProvider<TModel, TMember>(controlInfo.Name, GetFunc(memberExpression));
                    GetValueHandler getValueHandler = new GetValueHandler(controlInfo, valueProvider);

                    CalculatedField xtraCalculatedField = new CalculatedField();
                    xtraCalculatedField.DataMember = dataMember;
                    xtraCalculatedField.Name = namePrefix + "_" + controlInfo.Name;
                    xtraCalculatedField.DisplayName = tabPage.Description + " - " + controlInfo.Description;
                    xtraCalculatedField.FieldType = GetFieldType(controlInfo);
                    xtraCalculatedField.GetValue += getValueHandler.HandleGetValue;

                    if (ControlInfoHelper.ShouldDisplay(controlInfo))
                        m_visibleCustomCalculatedFields.Add(xtraCalculatedField);
                    else
                        m_hiddenCustomCalculatedFields.Add(xtraCalculatedField);
                }
            }
        }

        /// <summary>
        /// For x =&gt; x.Pozycje and p =&gt; p.Towar the data member is
        /// "Pozycje.Towar.DodatkowePola". TMember must carry an ID, which the child-list provider
        /// compares with the towarId it receives when the value is read.
        /// </summary>
        protected void AddFieldsFor<TItem, TMember>(Expression<Func<TModel, List<TItem>>> listExpression, Expression<Func<TItem, TMember>> memberExpression, PolaDodatkoweTypDokumentu typDokumentu) where TMember : IDodatkowePolaModel, IIdentifiableModel
        {
            var definition = CustomFieldsCache.Cache.Definitions[typDokumentu];
            string memberListName = GetMemberName(listExpression);
            string memberName = GetMemberName(memberExpression);
            string dataMember = memberListName + "." + memberName + ".DodatkowePola";
            string namePrefix = dataMember.Replace('.', '_');
            var getListDelegate = GetFunc(listExpression);
            var getMemberDelegate = GetFunc(memberExpression);

            foreach (TabPageInfo tabPage in definition.GetTabPages())
            {
                foreach (IFieldControlInfo controlInfo in tabPage.GetDescendants().OfType<IFieldControlInfo>().Where(a => a.IsPrintable))
                {
                    ChildListCustomFieldValueProvider<TModel, TItem, TMember> valueProvider = new ChildListCustomFieldValueProvider<TModel, TItem, TMember>(controlInfo.Name, getListDelegate, getMemberDelegate);
                    GetValueHandler getValueHandler = new GetValueHandler(controlInfo, valueProvider);
                    CalculatedField xtraCalculatedField = new CalculatedField();
                    xtraCalculatedField.DataMember = dataMember;
                    xtraCalculatedField.Name = namePrefix + "_" + controlInfo.Name;
                    xtraCalculatedField.DisplayName = tabPage.Description + " - " + controlInfo.Description;
                    xtraCalculatedField.FieldType = GetFieldType(controlInfo);
                    xtraCalculatedField.GetValue += getValueHandler.HandleGetValue;

                    if (ControlInfoHelper.ShouldDisplay(controlInfo))
                        m_visibleCustomCalculatedFields.Add(xtraCalculatedField);
                    else
                        m_hiddenCustomCalculatedFields.Add(xtraCalculatedField);
                }
            }
        }

        /// <summary>
        /// Editors defer to the EditorType overload and images get FieldType.None. Any other
        /// control kind throws NotSupportedException, which ends the AddFieldsFor call but leaves
        /// the fields already added in the lists.
        /// </summary>
        private FieldType GetFieldType(IFieldControlInfo controlInfo)
        {
            EditorInfo editorInfo = controlInfo as EditorInfo;
            if (editorInfo != null)
                return GetFieldType(editorInfo.EditorType);

            if (controlInfo is ReferenceInfo)
                return FieldType.String;

            if (controlInfo is ResourceInfo)
                return FieldType.String;

            if (controlInfo is ImageInfo)
                return FieldType.None;

            if (controlInfo is EmailInfo)
                return FieldType.String;

            if (controlInfo is FileLinkInfo)
                return FieldType.String;

            throw new NotSupportedException(string.Format("Nieznany typ pola ({0})", controlInfo.GetType()));
        }

        /// <summary>
        /// List editors are typed as Int32 and labels as None. Any editor type not listed falls
        /// back to String.
        /// </summary>
        private FieldType GetFieldType(EditorType type)
        {
            switch (type)
            {
                case EditorType.TextEditor:
                    return FieldType.String;
                case EditorType.DecimalEditor:
                    return FieldType.Decimal;
                case EditorType.DateEditor:
                    return FieldType.DateTime;
                case EditorType.Label:
                    return FieldType.None;
                case EditorType.CheckEditor:
                    return FieldType.Boolean;
                case EditorType.ListEditor:
                    return FieldType.Int32;
                case EditorType.TextArea:
                    return FieldType.String;
                case EditorType.NotesEditor:
                    return FieldType.String;
                case EditorType.Sum:
                    return FieldType.Decimal;
                case EditorType.FileLinkEditor:
                    return FieldType.String;

                default:
                    return FieldType.String;
            }
        }

        /// <summary>
        /// This is a static field of a generic class, so there is one dictionary per TModel, shared
        /// by all providers of that model type. Entries are never removed.
        /// </summary>
        private static readonly Dictionary<string, Delegate> m_funcsCache = new Dictionary<string, Delegate>();

        private static Func<T, TResult> GetFunc<T, TResult>(Expression<Func<T, TResult>> expression)
        {
            // The key uses the parameter type and the expression's text. Lambdas that differ only
            // in parameter name, such as a => a.Towar and x => x.Towar, get separate entries.
            string key = string.Format("{0}: {1}", typeof(T).FullName, expression);

            Delegate func;
            if (!m_funcsCache.TryGetValue(key, out func))
            {
                func = expression.Compile();
                m_funcsCache[key] = func;
            }

            return (Func<T, TResult>)func;
        }

        /// <summary>
        /// Walks the member-access chain from the outermost member inward and then reverses it, so
        /// x =&gt; x.Dokument.Kontrahent gives "Dokument.Kontrahent". A Convert wrapper around the
        /// body is removed first. A body that is not a member access, such as a method call, gives
        /// an empty string.
        /// </summary>
        private static string GetMemberName<T, TValue>(Expression<Func<T, TValue>> expression)
        {
            MemberExpression body;

            if (expression.Body.NodeType == ExpressionType.Convert || expression.Body.NodeType == ExpressionType.ConvertChecked)
                body = (expression.Body as UnaryExpression)?.Operand as MemberExpression;
            else
                body = expression.Body as MemberExpression;

            List<string> parts = new List<string>();
            while (body != null)
            {
                parts.Add(body.Member.Name);
                body = body.Expression as MemberExpression;
            }

            parts.Reverse();
            return string.Join(".", parts);
        }
    }
}
