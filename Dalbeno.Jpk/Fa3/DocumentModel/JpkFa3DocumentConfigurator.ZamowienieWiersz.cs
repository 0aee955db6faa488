/*
 * Defines the columns of the NaglowekCzesc3 sheet in the JPK FA3 document. All but the first
 * column bind to properties of WierszeZamowien entries. Each column gets its type, description,
 * flags and a pair of mapping expressions. All of this is set in the constructor, so every
 * instance carries the same layout.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Fa3.Model;
using Dalbeno.Jpk.Fa3.Schema;
using System;
using System.Linq;

namespace Dalbeno.Jpk.Fa3.DocumentModel
{
    internal sealed partial class JpkFa3DocumentConfigurator : DocumentConfigurator<JpkFa3, JPK, JpkFa3Document>
    {
        public JpkFa3DocumentConfigurator()
        {
            ToSheet(NaglowekCzesc3, s =>
            {
                s.ToColumn("DataSporzaszeniaDokumnetu", typeof(string), c =>
                {
                    c.Visible(false);
                    c.Editable(false);
                    // Both mapping expressions are ignored, so this column is bound to no model
                    // property, and it is also hidden and read-only.
                    c.MapTo(x => x.Ignored(), x => x.Ignored());
                });
                s.ToColumn("COLUMN_2", typeof(string), c =>
                {
                    c.Description("DESCRIPTION_2");
                    // This is the only column marked required in this sheet.
                    c.Required(true);
                    // ForEach with Property binds the column to NrFakturyZaliczkowej on each
                    // element of WierszeZamowien, in both mapping expressions.
                    c.MapTo(x => x.ForEach(y => y.WierszeZamowien).Property(y => y.NrFakturyZaliczkowej), x => x.ForEach(y => y.WierszeZamowien).Property(y => y.NrFakturyZaliczkowej));
                });
                s.ToColumn("KodWaluty", typeof(string), c =>
                {
                    c.Description("DESCRIPTION_3");
                    c.MapTo(x => x.ForEach(y => y.WierszeZamowien).Property(y => y.P_7Z), x => x.ForEach(y => y.WierszeZamowien).Property(y => y.P_7Z));
                });
                s.ToColumn("WartoscZamowienia", typeof(string), c =>
                {
                    c.Description("DESCRIPTION_4");
                    c.MapTo(x => x.ForEach(y => y.WierszeZamowien).Property(y => y.P_8AZ), x => x.ForEach(y => y.WierszeZamowien).Property(y => y.P_8AZ));
                });
                s.ToColumn("P_9AZ", typeof(decimal), c =>
                {
                    c.Description("DESCRIPTION_5");
                    c.MapTo(x => x.ForEach(y => y.WierszeZamowien).Property(y => y.P_8BZ), x => x.ForEach(y => y.WierszeZamowien).Property(y => y.P_8BZ));
                });
                s.ToColumn("P_10Z", typeof(decimal), c =>
                {
                    c.Description("DESCRIPTION_6");
                    c.MapTo(x => x.ForEach(y => y.WierszeZamowien).Property(y => y.P_9AZ), x => x.ForEach(y => y.WierszeZamowien).Property(y => y.P_9AZ));
                });
                s.ToColumn("P_11NettoZ", typeof(decimal), c =>
                {
                    c.Description("DESCRIPTION_7");
                    // The net and VAT columns are typed decimal, unlike the string columns above.
                    c.MapTo(x => x.ForEach(y => y.WierszeZamowien).Property(y => y.P_11NettoZ), x => x.ForEach(y => y.WierszeZamowien).Property(y => y.P_11NettoZ));
                });
                s.ToColumn("P_11VatZ", typeof(decimal), c =>
                {
                    c.Description("DESCRIPTION_8");
                    c.MapTo(x => x.ForEach(y => y.WierszeZamowien).Property(y => y.P_11VatZ), x => x.ForEach(y => y.WierszeZamowien).Property(y => y.P_11VatZ));
                });
                s.ToColumn("Uwagi", typeof(string), c =>
                {
                    c.Description("DESCRIPTION_8");
                    // Empty cells are accepted here even though the values are otherwise limited
                    // to a fixed list.
                    c.AllowEmpty(true);
                    // The allowed values are the enum's member names with every "A_" removed, so a
                    // member named A_5 would be offered as 5.
                    c.AllowedValues(Enum.GetValues(typeof(JPKZamowienieZamowienieWierszP_12Z)).Cast<JPKZamowienieZamowienieWierszP_12Z>().Select<JPKZamowienieZamowienieWierszP_12Z, object>(x => x.ToString().Replace("A_", string.Empty)).ToList());
                    // Only the second expression uses PropertyAsEnum, so only that side binds
                    // P_12Z as an enum rather than as a plain property.
                    c.MapTo(x => x.ForEach(y => y.WierszeZamowien).Property(y => y.P_12Z), x => x.ForEach(y => y.WierszeZamowien).PropertyAsEnum(y => y.P_12Z));
                });
            });
        }
    }
}
