/*
 * Fills a DevExpress image combo box editor or its repository item with every value of enum T,
 * clearing any existing items first. Each item's caption is the member's Description attribute, or
 * the member name when there is none, and its image index is -1.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Linq;

namespace BaseClasses.Helpers
{
    public static class ImageComboBoxHelper
    {
        public static void PopulateWithEnumValues<T>(this ImageComboBoxEdit edit) where T : struct
        {
            edit.Properties.Items.Clear();

            foreach (T value in Enum.GetValues(typeof(T)))
            {
                edit.Properties.Items.Add(GetTypeDescription(value), value, -1);
            }
        }

        public static void PopulateWithEnumValues<T>(this RepositoryItemImageComboBox edit) where T : struct
        {
            edit.Items.Clear();

            foreach (T value in Enum.GetValues(typeof(T)))
            {
                edit.Items.Add(GetTypeDescription(value), value, -1);
            }
        }

        private static string GetTypeDescription<TEnum>(TEnum typ) where TEnum : struct
        {
            // Values come from Enum.GetValues, so each is a named member and the lookup by its
            // ToString name finds exactly that member.
            var memInfo = typ.GetType().GetMember(typ.ToString());
            var attributes = memInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
            return ((DescriptionAttribute)attributes.FirstOrDefault())?.Description ?? typ.ToString();
        }
    }
}
