/*
 * Sets up, in the configurator's constructor, six sales-register columns. Each one pairs a
 * property read from every row of the model's WierszeSprzedazy with the same-named property of
 * every row of the schema's Ewidencja.SprzedazWiersz. Each Column call takes two numbers and a
 * setup lambda, which gives the column a title and passes the two property paths to Map. The
 * columns are registered in order, K_32 through K_36 and then the margin VAT property.
 */
using System.Linq.Expressions;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    internal sealed partial class JpkV7MDocumentConfigurator : DocumentConfigurator<JpkV7M, JPK, JpkV7MDocument>
    {
        public JpkV7MDocumentConfigurator()
            : base()
        {
            // The first Map lambda goes through the model rows and the second through the schema
            // rows, and both end at K_32, so the two sides are tied by that one property name.
            Column(22, 32, c =>
            {
                c.Title("(22) a * t * 0,22");
                c.Map(
                    m => m
                        .ForEach(x => x.WierszeSprzedazy)
                        .Property(x => x.K_32),
                    s => s
                        .ForEach(x => x.Ewidencja.SprzedazWiersz)
                        .Property(x => x.K_32));
            });

            Column(23, 33, c =>
            {
                c.Title("(23) a * t * 0,23");
                c.Map(
                    m => m
                        .ForEach(x => x.WierszeSprzedazy)
                        .Property(x => x.K_33),
                    s => s
                        .ForEach(x => x.Ewidencja.SprzedazWiersz)
                        .Property(x => x.K_33));
            });

            Column(24, 34, c =>
            {
                c.Title("(24) a * t * 0,24");
                c.Map(
                    m => m
                        .ForEach(x => x.WierszeSprzedazy)
                        .Property(x => x.K_34),
                    s => s
                        .ForEach(x => x.Ewidencja.SprzedazWiersz)
                        .Property(x => x.K_34));
            });

            Column(25, 35, c =>
            {
                c.Title("(25) a * t * 0,25");
                c.Map(
                    m => m
                        .ForEach(x => x.WierszeSprzedazy)
                        .Property(x => x.K_35),
                    s => s
                        .ForEach(x => x.Ewidencja.SprzedazWiersz)
                        .Property(x => x.K_35));
            });

            Column(26, 36, c =>
            {
                c.Title("(26) a * t * 0,26");
                c.Map(
                    m => m
                        .ForEach(x => x.WierszeSprzedazy)
                        .Property(x => x.K_36),
                    s => s
                        .ForEach(x => x.Ewidencja.SprzedazWiersz)
                        .Property(x => x.K_36));
            });

            // The first number here is 26, the same as the K_36 column above, while the second
            // number, 37, continues the sequence. The title marks this column as the margin
            // (marża) amount.
            Column(26, 37, c =>
            {
                c.Title("(26) a * t (marża)");
                c.Map(
                    m => m
                        .ForEach(x => x.WierszeSprzedazy)
                        .Property(x => x.SprzedazVAT_Marza),
                    s => s
                        .ForEach(x => x.Ewidencja.SprzedazWiersz)
                        .Property(x => x.SprzedazVAT_Marza));
            });
        }
    }
}
