/*
 * Reads a custom field from a member of one item in a list on the model. The list and member
 * getters are supplied as delegates, and the item is chosen by matching the member's ID against
 * the given towarId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Wydruki.Projektowanie.Modele;

namespace Wydruki.PolaDodatkowe
{
    public class ChildListCustomFieldValueProvider<TModel, TItem, TMember> : ICustomFieldValueProvider where TModel : IDodatkowePolaModel where TMember : IDodatkowePolaModel, IIdentifiableModel
    {
        private readonly string m_fieldName;
        private readonly Func<TModel, List<TItem>> m_getList;
        private readonly Func<TItem, TMember> m_getMember;

        public ChildListCustomFieldValueProvider(string fieldName, Func<TModel, List<TItem>> getList, Func<TItem, TMember> getMember)
        {
            m_fieldName = fieldName;
            m_getList = getList;
            m_getMember = getMember;
        }

        public string FieldName
        {
            get { return m_fieldName; }
        }

        public Func<TModel, List<TItem>> GetList
        {
            get { return m_getList; }
        }

        private Func<TItem, TMember> GetMember()
        {
            return m_getMember;
        }

        /// <summary>
        /// Only the first item whose member is non-null and has a matching ID is used. When no item
        /// matches, null is returned and the report shows no value. The member getter runs again on
        /// the item that was found.
        /// </summary>
        public object GetValue(IDodatkowePolaModel model, int? towarId)
        {
            // The member delegate is called on every item, and an item with a null member is skipped.
            var item = GetList((TModel)model).FirstOrDefault(a => { var m = GetMember()(a); return m != null && m.ID == towarId; });

            if (item == null)
                return null;

            var member = GetMember()(item);
            if (member == null)
                return null;

            return member.PobierzWartoscPola(FieldName);
        }
    }
}
