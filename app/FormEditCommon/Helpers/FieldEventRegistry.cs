using System;
using Dalbeno.Jpk.Common.DocumentModel;

namespace FormEditCommon.Helpers
{
    /// <summary>
    /// Ties a JPK field's editor to the field: the action runs each time the field raises the change
    /// of the named property (iq: IsReadOnly, io: ErrorMessage). Written from FJpkBase's calls; the
    /// names are those its callers use.
    /// </summary>
    public static class FieldEventRegistry
    {
        public static void iq(JpkField field, Action action)
        {
            Register(field, nameof(JpkField.IsReadOnly), action);
        }

        public static void io(JpkField field, Action action)
        {
            Register(field, nameof(JpkField.ErrorMessage), action);
        }

        private static void Register(JpkField field, string propertyName, Action action)
        {
            field.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == propertyName)
                {
                    action();
                }
            };
        }
    }
}
