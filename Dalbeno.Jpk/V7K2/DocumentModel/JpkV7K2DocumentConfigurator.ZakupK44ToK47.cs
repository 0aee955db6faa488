/*
 * Declares the purchase-register columns K_44 to K_47 and the margin-VAT column, plus a summary
 * section, for the V7K2 document. Each column method gives its column configurator a string from
 * p.ex, a false flag and a pair of mapping delegates. Each pair of same-named Map overloads links
 * one property of a model purchase row (WierszeZakupu) to the same property of a schema row
 * (Ewidencja.ZakupWiersz), which keeps the two sides matched column by column. Delegates are built
 * on first use and kept in fields of the partial class, so later configuration reuses the same
 * instances.
 */
namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    using Dalbeno.Jpk.Common.DocumentModel;
    using Dalbeno.Jpk.Common.DocumentModel.Configurators;
    using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
    using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
    using Dalbeno.Jpk.V7K2.Model;
    using Dalbeno.Jpk.V7K2.Schema;

    internal sealed partial class JpkV7K2DocumentConfigurator : DocumentConfigurator<JpkV7K2, JPK, JpkV7K2Document>
    {
        private sealed partial class de
        {
            /// <summary>
            /// Maps K_44 on the model side; the overload below maps the same property on the schema
            /// side.
            /// </summary>
            internal void gng(IConfigureModelMapper<JpkV7K2> mapper)
            {
                mapper.ForEach<JpkV7K2ZakupWiersz>(x => x.WierszeZakupu).Property(x => x.K_44);
            }

            internal void gng(IConfigureSchemaMapper<JPK> mapper)
            {
                mapper.ForEach<JPKEwidencjaZakupWiersz>(x => x.Ewidencja.ZakupWiersz).Property(x => x.K_44);
            }

            internal void gji(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
            {
                column.iw(p.ex(-1483543338));
                column.iy(false);
                // The ?? assignment builds each delegate from fjv only on the first call and
                // reuses the cached one after that. Both arguments name MapK45, and the type of
                // each cache field picks the model overload for the first argument and the schema
                // overload for the second.
                column.iw(gfi ?? (gfi = fjv.MapK45), gfj ?? (gfj = fjv.MapK45));
            }

            internal void MapK45(IConfigureModelMapper<JpkV7K2> mapper)
            {
                mapper.ForEach<JpkV7K2ZakupWiersz>(x => x.WierszeZakupu).Property(x => x.K_45);
            }

            internal void MapK45(IConfigureSchemaMapper<JPK> mapper)
            {
                mapper.ForEach<JPKEwidencjaZakupWiersz>(x => x.Ewidencja.ZakupWiersz).Property(x => x.K_45);
            }

            internal void gjj(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
            {
                column.iw(p.ex(-1483543091));
                column.iy(false);
                column.iw(gfl ?? (gfl = fjv.MapK46), gfm ?? (gfm = fjv.MapK46));
                // Only this column gets a validator, so K_45 and K_47 are not checked.
                column.iy(gfn ?? (gfn = fjv.ValidateK46));
            }

            internal void MapK46(IConfigureModelMapper<JpkV7K2> mapper)
            {
                mapper.ForEach<JpkV7K2ZakupWiersz>(x => x.WierszeZakupu).Property(x => x.K_46);
            }

            internal void MapK46(IConfigureSchemaMapper<JPK> mapper)
            {
                mapper.ForEach<JPKEwidencjaZakupWiersz>(x => x.Ewidencja.ZakupWiersz).Property(x => x.K_46);
            }

            internal void ValidateK46(JpkTableFieldValidationContext<JpkV7K2, JPK, JpkV7K2Document> context)
            {
                // The pattern test matches only a boxed int. Null, decimal or any other type skips
                // the error, and so does zero or a negative count. For example, a value of 3 sets
                // the error and a value of 0 does not.
                if (context.Field.Value is int count && count > 0)
                {
                    context.SetError(p.ex(-1483565993));
                }
            }

            internal void gjk(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
            {
                column.iw(p.ex(-1483545976));
                column.iy(false);
                column.iw(gfp ?? (gfp = fjv.MapK47), gfq ?? (gfq = fjv.MapK47));
            }

            internal void MapK47(IConfigureModelMapper<JpkV7K2> mapper)
            {
                mapper.ForEach<JpkV7K2ZakupWiersz>(x => x.WierszeZakupu).Property(x => x.K_47);
            }

            internal void MapK47(IConfigureSchemaMapper<JPK> mapper)
            {
                mapper.ForEach<JPKEwidencjaZakupWiersz>(x => x.Ewidencja.ZakupWiersz).Property(x => x.K_47);
            }

            internal void gjl(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
            {
                column.iw(p.ex(-1483546037));
                column.iy(false);
                column.iw(gfs ?? (gfs = fjv.MapZakupVatMarza), gft ?? (gft = fjv.MapZakupVatMarza));
            }

            internal void MapZakupVatMarza(IConfigureModelMapper<JpkV7K2> mapper)
            {
                mapper.ForEach<JpkV7K2ZakupWiersz>(x => x.WierszeZakupu).Property(x => x.ZakupVAT_Marza);
            }

            internal void MapZakupVatMarza(IConfigureSchemaMapper<JPK> mapper)
            {
                mapper.ForEach<JPKEwidencjaZakupWiersz>(x => x.Ewidencja.ZakupWiersz).Property(x => x.ZakupVAT_Marza);
            }

            internal void ggj(SectionConfigurator<JpkV7K2, JPK, JpkV7K2Document> section)
            {
                // Adds two section fields: an int field set up by ConfigureRowCountField and a
                // decimal field set up by gin.
                section.ky(p.ex(-1483563116), typeof(int), gfy ?? (gfy = fjv.ConfigureRowCountField));
                section.ky(p.ex(-1483563023), typeof(decimal), ggb ?? (ggb = fjv.gin));
            }

            internal void ConfigureRowCountField(FieldConfigurator<JpkV7K2, JPK, JpkV7K2Document> field)
            {
                field.jq(p.ex(-1483546429));
                // Both slots name MapRowCount, so the field's value comes from the model's
                // purchase rows and not from a stored column.
                field.jq(gfw ?? (gfw = fjv.MapRowCount), gfx ?? (gfx = fjv.MapRowCount));
            }

            internal void MapRowCount(IConfigureModelMapper<JpkV7K2> mapper)
            {
                // The value is the number of purchase rows at mapping time, so an empty list gives
                // 0.
                mapper.Property(x => x.WierszeZakupu.Count);
            }
        }
    }
}
