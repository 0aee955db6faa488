/*
 * Registers six numbered steps, 1 through 6, that map the JpkV7M model's sales-row columns K_15 to
 * K_20, in that order, onto the same-named columns of the schema's Ewidencja.SprzedazWiersz rows.
 * All the steps are set up in the constructor through At(n).Do. Each step has the same shape: a
 * Configure call with an empty string, then a Configure call pairing a ForEach over the model's
 * WierszeSprzedazy with a ForEach over the schema collection.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;

// ReSharper disable once CheckNamespace
namespace Dalbeno.Jpk.V7M.DocumentModel
{
    // ReSharper disable once ClassNeverInstantiated.Global
    internal sealed partial class JpkV7MDocumentConfigurator : DocumentConfigurator<JpkV7M, JPK, JpkV7MDocument>
    {
        public JpkV7MDocumentConfigurator()
        {
            At(1).Do(a =>
            {
                a.Configure("");
                // The model and schema selectors are passed as one pair, and both sides pick the
                // same column, K_15, so the two must be changed together.
                a.Configure(
                    model => model.ForEach(m => m.WierszeSprzedazy).Property(m => m.K_15),
                    schema => schema.ForEach(m => m.Ewidencja.SprzedazWiersz).Property(m => m.K_15));
            });

            At(2).Do(a =>
            {
                a.Configure("");
                // Same pattern as step 1, with only the column changed to K_16.
                a.Configure(
                    model => model.ForEach(m => m.WierszeSprzedazy).Property(m => m.K_16),
                    schema => schema.ForEach(m => m.Ewidencja.SprzedazWiersz).Property(m => m.K_16));
            });

            At(3).Do(a =>
            {
                a.Configure("");
                a.Configure(
                    model => model.ForEach(m => m.WierszeSprzedazy).Property(m => m.K_17),
                    schema => schema.ForEach(m => m.Ewidencja.SprzedazWiersz).Property(m => m.K_17));
            });

            At(4).Do(a =>
            {
                a.Configure("");
                a.Configure(
                    model => model.ForEach(m => m.WierszeSprzedazy).Property(m => m.K_18),
                    schema => schema.ForEach(m => m.Ewidencja.SprzedazWiersz).Property(m => m.K_18));
            });

            At(5).Do(a =>
            {
                a.Configure("");
                a.Configure(
                    model => model.ForEach(m => m.WierszeSprzedazy).Property(m => m.K_19),
                    schema => schema.ForEach(m => m.Ewidencja.SprzedazWiersz).Property(m => m.K_19));
            });

            // Step 6 is the last one registered here and maps K_20.
            At(6).Do(a =>
            {
                a.Configure("");
                a.Configure(
                    model => model.ForEach(m => m.WierszeSprzedazy).Property(m => m.K_20),
                    schema => schema.ForEach(m => m.Ewidencja.SprzedazWiersz).Property(m => m.K_20));
            });
        }
    }
}
