/*
 * Declares, in ConfigureDocument of the partial JPK V7K2 document configurator, six document
 * columns for the sales amounts K_21 through K_26. Each column binds a JpkV7K2Document property to
 * a header text and gives Map two lambdas: one reads the value from each item of WierszeSprzedazy,
 * the other from each item of Ewidencja.SprzedazWiersz. Both lambdas of a column name the same row
 * property.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    /// <summary>
    /// Konfigurator dokumentu JPK V7K2
    /// </summary>
    internal sealed partial class JpkV7K2DocumentConfigurator : DocumentConfigurator<JpkV7K2, JPK, JpkV7K2Document>
    {
        /// <summary>
        /// Dokonuje konfiguracji dokumentu
        /// </summary>
        protected override void ConfigureDocument()
        {
            DocumentColumn(x => x.SprzedazKraj1_K21, c =>
            {
                c.Header("K_21");
                // Map receives two configurations; each walks a row collection with ForEach and
                // picks one property per row.
                c.Map(
                    x =>
                    {
                        x.ForEach(q => q.WierszeSprzedazy).Property(p => p.K_21);
                    },
                    x =>
                    {
                        x.ForEach(q => q.Ewidencja.SprzedazWiersz).Property(p => p.K_21);
                    });
            });

            // The header says L_21 while both paths read K_22, so in each K/L pair the L column
            // takes the next-numbered row field, e.g. SprzedazKraj2_L21 carries K_22.
            DocumentColumn(x => x.SprzedazKraj2_L21, c =>
            {
                c.Header("L_21");
                c.Map(
                    x =>
                    {
                        x.ForEach(q => q.WierszeSprzedazy).Property(p => p.K_22);
                    },
                    x =>
                    {
                        x.ForEach(q => q.Ewidencja.SprzedazWiersz).Property(p => p.K_22);
                    });
            });

            DocumentColumn(x => x.SprzedazWDT1_K23, c =>
            {
                c.Header("K_23");
                c.Map(
                    x =>
                    {
                        x.ForEach(q => q.WierszeSprzedazy).Property(p => p.K_23);
                    },
                    x =>
                    {
                        x.ForEach(q => q.Ewidencja.SprzedazWiersz).Property(p => p.K_23);
                    });
            });

            // Same pairing as the L_21 column: header L_23, row property K_24.
            DocumentColumn(x => x.SprzedazWDT2_L23, c =>
            {
                c.Header("L_23");
                c.Map(
                    x =>
                    {
                        x.ForEach(q => q.WierszeSprzedazy).Property(p => p.K_24);
                    },
                    x =>
                    {
                        x.ForEach(q => q.Ewidencja.SprzedazWiersz).Property(p => p.K_24);
                    });
            });

            // From here the headers are numbered field labels rather than K_/L_ names, and Header
            // receives the text as written.
            DocumentColumn(x => x.SprzedazExp1_K25, c =>
            {
                c.Header("26.[274]");
                c.Map(
                    x =>
                    {
                        x.ForEach(q => q.WierszeSprzedazy).Property(p => p.K_25);
                    },
                    x =>
                    {
                        x.ForEach(q => q.Ewidencja.SprzedazWiersz).Property(p => p.K_25);
                    });
            });

            // SprzedazExp2_L25 reads K_26 on both paths, which closes the K_21 to K_26 range.
            DocumentColumn(x => x.SprzedazExp2_L25, c =>
            {
                c.Header("27.[276]");
                c.Map(
                    x =>
                    {
                        x.ForEach(q => q.WierszeSprzedazy).Property(p => p.K_26);
                    },
                    x =>
                    {
                        x.ForEach(q => q.Ewidencja.SprzedazWiersz).Property(p => p.K_26);
                    });
            });
        }
    }
}
