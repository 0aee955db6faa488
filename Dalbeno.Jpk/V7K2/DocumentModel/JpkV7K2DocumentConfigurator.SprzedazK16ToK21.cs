/*
 * Declares, for each sales register row, how columns K_16 through K_21 are found on both sides of
 * a mapping: on the JpkV7K2 model through WierszeSprzedazy, where each value is a nullable
 * decimal, and on the JPK schema through Ewidencja.SprzedazWiersz, where it is a plain decimal.
 * Each method taking a ColumnConfigurator makes two iw calls on it: the first with a value from
 * p.ex, the second with a model and schema delegate pair bound to fjv's overloads for the next
 * column. So ghy wires K_17 and gic wires K_21. The delegates are stored in fields and created
 * only on first use.
 */
using System;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.DocumentModel.Configurators.Definition;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    internal sealed partial class JpkV7K2DocumentConfigurator : DocumentModelConfigurator<JpkV7K2, JPK, JpkV7K2Document>
    {
        private sealed partial class de
        {
            internal void glu(IConfigureModelMapper<JpkV7K2> o)
            {
                // Model side of K_16: the property is read per row of WierszeSprzedazy and is
                // nullable, so a row may hold no value.
                o.ForEach<JpkV7K2SprzedazWiersz>(x => x.WierszeSprzedazy).Property<decimal?>(x => x.K_16);
            }

            internal void glu(IConfigureSchemaMapper<JPK> o)
            {
                // Schema side of K_16, with the same column name as the model side but a
                // non-nullable decimal type.
                o.ForEach<JPKEwidencjaSprzedazWiersz>(x => x.Ewidencja.SprzedazWiersz).Property<decimal>(x => x.K_16);
            }

            internal void ghy(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> o)
            {
                // The p.ex argument differs for each column, and this call comes before the
                // column's mapping delegates are passed.
                o.iw(p.ex(-1483552528));
                // Each ?? builds its delegate on the first call and reuses the cached one
                // afterwards. The two delegates name the same method glv, and C# picks the
                // overload that matches each Action's parameter type.
                o.iw(gau ?? (gau = new Action<IConfigureModelMapper<JpkV7K2>>(fjv.glv)), gav ?? (gav = new Action<IConfigureSchemaMapper<JPK>>(fjv.glv)));
            }

            internal void glv(IConfigureModelMapper<JpkV7K2> o)
            {
                o.ForEach<JpkV7K2SprzedazWiersz>(x => x.WierszeSprzedazy).Property<decimal?>(x => x.K_17);
            }

            internal void glv(IConfigureSchemaMapper<JPK> o)
            {
                o.ForEach<JPKEwidencjaSprzedazWiersz>(x => x.Ewidencja.SprzedazWiersz).Property<decimal>(x => x.K_17);
            }

            internal void ghz(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> o)
            {
                // Same two-step pattern as ghy, with the delegates bound to glw for K_18.
                o.iw(p.ex(-1483552473));
                o.iw(gax ?? (gax = new Action<IConfigureModelMapper<JpkV7K2>>(fjv.glw)), gay ?? (gay = new Action<IConfigureSchemaMapper<JPK>>(fjv.glw)));
            }

            internal void glw(IConfigureModelMapper<JpkV7K2> o)
            {
                o.ForEach<JpkV7K2SprzedazWiersz>(x => x.WierszeSprzedazy).Property<decimal?>(x => x.K_18);
            }

            internal void glw(IConfigureSchemaMapper<JPK> o)
            {
                o.ForEach<JPKEwidencjaSprzedazWiersz>(x => x.Ewidencja.SprzedazWiersz).Property<decimal>(x => x.K_18);
            }

            internal void gia(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> o)
            {
                // Binds the glx overloads, which map K_19.
                o.iw(p.ex(-1483551166));
                o.iw(gba ?? (gba = new Action<IConfigureModelMapper<JpkV7K2>>(fjv.glx)), gbb ?? (gbb = new Action<IConfigureSchemaMapper<JPK>>(fjv.glx)));
            }

            internal void glx(IConfigureModelMapper<JpkV7K2> o)
            {
                o.ForEach<JpkV7K2SprzedazWiersz>(x => x.WierszeSprzedazy).Property<decimal?>(x => x.K_19);
            }

            internal void glx(IConfigureSchemaMapper<JPK> o)
            {
                o.ForEach<JPKEwidencjaSprzedazWiersz>(x => x.Ewidencja.SprzedazWiersz).Property<decimal>(x => x.K_19);
            }

            internal void gib(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> o)
            {
                // Binds the gly overloads, which map K_20.
                o.iw(p.ex(-1483551504));
                o.iw(gbd ?? (gbd = new Action<IConfigureModelMapper<JpkV7K2>>(fjv.gly)), gbe ?? (gbe = new Action<IConfigureSchemaMapper<JPK>>(fjv.gly)));
            }

            internal void gly(IConfigureModelMapper<JpkV7K2> o)
            {
                o.ForEach<JpkV7K2SprzedazWiersz>(x => x.WierszeSprzedazy).Property<decimal?>(x => x.K_20);
            }

            internal void gly(IConfigureSchemaMapper<JPK> o)
            {
                o.ForEach<JPKEwidencjaSprzedazWiersz>(x => x.Ewidencja.SprzedazWiersz).Property<decimal>(x => x.K_20);
            }

            internal void gic(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> o)
            {
                // Binds the glz overloads, which map K_21.
                o.iw(p.ex(-1483551470));
                o.iw(gbg ?? (gbg = new Action<IConfigureModelMapper<JpkV7K2>>(fjv.glz)), gbh ?? (gbh = new Action<IConfigureSchemaMapper<JPK>>(fjv.glz)));
            }

            internal void glz(IConfigureModelMapper<JpkV7K2> o)
            {
                // Model side of K_21, reached through the delegate cached in gbg.
                o.ForEach<JpkV7K2SprzedazWiersz>(x => x.WierszeSprzedazy).Property<decimal?>(x => x.K_21);
            }
        }
    }
}
