/*
 * Reads one named extra field from the part of the model that a caller-supplied delegate picks,
 * and returns null when that part is absent.
 */
using System;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.Projektowanie.Modele;

namespace Wydruki.PolaDodatkowe
{
    public class MemberCustomFieldValueProvider<TModel, TMember> : ICustomFieldValueProvider
        where TMember : IDodatkowePolaModel
    {
        readonly string fieldName;
        readonly Func<TModel, TMember> getMember;

        public MemberCustomFieldValueProvider(string fieldName, Func<TModel, TMember> getMember)
        {
            this.fieldName = fieldName;
            this.getMember = getMember;
        }

        public string FieldName => fieldName;

        Func<TModel, TMember> GetMember => getMember;

        public object GetValue(IDodatkowePolaModel model, int? towarId)
        {
            // The cast throws InvalidCastException when the model passed in is not a TModel.
            var member = GetMember.Invoke((TModel)model);
            if (member is null)
            {
                return null;
            }
            return member.PobierzWartoscPola(FieldName);
        }
    }
}
