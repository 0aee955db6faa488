/*
 * Turns a stored custom-field value into what a report prints, and tells whether a report
 * calculated field is bound to custom-field data.
 */
using CommonClasses.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System;

namespace Wydruki.Helpers
{
    public static class CustomFieldsHelper
    {
        public static object GetDisplayValue(CPoleDodatkowe pole)
        {
            switch (pole.TypPola)
            {
                case PoleDodatkoweTyp._referencja:
                    return (pole.Wartosc as Reference)?.Description;

                case PoleDodatkoweTyp._zasob:
                    return (pole.Wartosc as Resource)?.Description;

                // Images show their Original member rather than a description.
                case PoleDodatkoweTyp._obraz:
                    return (pole.Wartosc as Image)?.Original;

                    // Binary fields have nothing printable, so they always give null.
                    case PoleDodatkoweTyp._binarne:
                    return null;

                default:
                    return pole.Wartosc;
            }
        }

        public static bool IsCustomField(CalculatedField calculatedField)
        {
            string memberName = "DodatkowePola";
            // Matches both the bare member used for the model's own fields and dotted paths such
            // as "Towar.DodatkowePola" used for fields of nested members.
            return calculatedField.DataMember == memberName || calculatedField.DataMember.EndsWith("." + memberName);
        }
    }
}
