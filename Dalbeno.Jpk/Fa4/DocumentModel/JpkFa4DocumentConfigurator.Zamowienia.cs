/*
 * Defines how orders in a Fa4 JPK document are mapped between the JpkFa4 model and the JPK schema
 * type. A "dump" section holds two summary fields: the order count and the gross-value total, both
 * tied to the ZamowienieCtrl control block. A "dump" group then declares a table of orders bound
 * to the model's Zamowienia, and a table "6" of order lines bound to WierszeZamowien. The line
 * table uses a hidden P_2AZ column as its key.
 */
using System;
using System.Linq;

using Dalbeno.Jpk.Fa4.Model;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Fa4.Schema;

namespace Dalbeno.Jpk.Fa4.DocumentModel
{
    /// <summary>
    /// Конфигуратор документа jpk file Fa4 
    /// </summary>
    internal sealed partial class JpkFa4DocumentConfigurator
        : DocumentConfigurator<JpkFa4, JPK, JpkFa4Document>
    {

        /// <summary>
        /// Each Mapping call takes the model-side expression first and the file-side expression
        /// second.
        /// </summary>
        protected override void Configure()
        {
            Section("dump", x =>
            {
                x.Field("zamowienia", typeof(Int32), y =>
                {
                    y.Description("");
                    // LiczbaZamowien goes through StringToInt32Converter so that it has the
                    // field's Int32 type. For example, the text "3" becomes 3, which lines up with
                    // a model holding three orders.
                    y.Mapping(a => a.Property(p => p.Zamowienia.Count),
                        a => a.Property(p => p.ZamowienieCtrl.LiczbaZamowien).ConvertUsing<StringToInt32Converter>());
                });

                x.Field("wartosc_zamowien", typeof(decimal), y =>
                {
                    y.Description("");
                    // The model side sums WartoscBrutto over Zamowienia, and no converter is
                    // applied to WartoscZamowien, which is taken as decimal like WartoscZamowienia
                    // on each order.
                    y.Mapping(a => a.Property(p => p.Zamowienia.Sum(z => z.WartoscBrutto)),
                        a => a.Property(p => p.ZamowienieCtrl.WartoscZamowien));
                });
            });

            // The group reuses the name "dump" and has an empty second argument. Its first table
            // is bound to the model's Zamowienia collection.
            Group("dump", "", s => s
               .Table
                (

                    "dump",                                //name
                    a => a.Property(p => p.Zamowienia),   //modelPropertyMapping

                    t =>
                    {
                        t.Column("Nr sprawdzajacy", typeof(string), x =>
                        {
                            x.Description("");
                            // For each order, the model's NrFakturyZaliczkowej is paired with the
                            // file order's P_2AZ.
                            x.Mapping(m => m.ForEach(p => p.Zamowienia).Property(p => p.NrFakturyZaliczkowej),
                                f => f.ForEach(p => p.Zamowienie).Property(p => p.P_2AZ));
                        });

                        t.Column("amt", typeof(decimal), x =>
                        {
                            x.Description("");
                            // This is the per-order counterpart of wartosc_zamowien. For example,
                            // orders of 100 and 50 give 150 in that summary field.
                            x.Mapping(m => m.ForEach(p => p.Zamowienia).Property(p => p.WartoscBrutto),
                                f => f.ForEach(p => p.Zamowienie).Property(p => p.WartoscZamowienia));
                        });
                    }
                ),

                 t => t.Table("6", "", s =>
                 {
                     s.Column("NrZamowienia", typeof(string), x =>
                     {
                         x.Visible(false);
                         x.Editable(false);
                         // Because the file side is ignored, this column exists only on the model
                         // side. It is hidden and not editable.
                         x.Mapping(f => f.Property(p => p.P_2AZ), f => f.Ignored());
                     });

                     s.Column("", typeof(string), x =>
                     {
                         x.Description("");
                         x.ReadOnly(true);
                         // This line column reads the model's P_2AZ, so each file line carries
                         // its parent order's key.
                         x.Mapping(f => f.Property(p => p.P_2AZ),
                             f => f.ForEach(p => p.WierszeZamowien).Property(p => p.NrFakturyZaliczkowej));
                     });

                     s.Column("sprawsprawdzajacy", typeof(string), x =>
                     {
                         x.Description("");
                         // Each line's product name is paired with P_7Z on the same file line.
                         x.Mapping(f => f.ForEach(p => p.WierszeZamowien).Property(p => p.NazwaTowaru),
                             f => f.ForEach(p => p.WierszeZamowien).Property(p => p.P_7Z));
                     });

                     s.Column("nr zam", typeof(string), x =>
                     {
                         x.Description("");
                         // Each line's unit is paired with P_8AZ on the same file line.
                         x.Mapping(f => f.ForEach(p => p.WierszeZamowien).Property(p => p.Jednostka),
                             f => f.ForEach(p => p.WierszeZamowien).Property(p => p.P_8AZ));
                     });
                 })
            );
        }



    }
}
