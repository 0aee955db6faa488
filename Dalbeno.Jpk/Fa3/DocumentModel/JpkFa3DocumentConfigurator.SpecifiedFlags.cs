/*
 * Prepares the generated JPK schema object for XML output. It switches on the Specified flags for
 * the header, subject, invoice and control sections, and chooses which address variant fills the
 * subject's Item. It then moves order rows from the flat WierszeZamowien list into the order whose
 * NrZamówienia matches their NrFakturyZaliczkowej.
 */
using System.Linq;
using Dalbeno.Jpk.Fa3.DocumentModel;
using Dalbeno.Jpk.Fa3.Mappings.Xsd;
using Dalbeno.Jpk.Fa3.Model;
using Dalbeno.Jpk.Fa3.Schema;

namespace Dalbeno.Jpk.Fa3.DocumentModel
{
    internal sealed partial class JpkFa3DocumentConfigurator : JpkFa3ModelConfigurator<JpkFa3, JPK, JpkFa3Document>
    {
        /// <summary>
        /// Changes the model in place and dereferences Naglowek, Podmiot1, Zamowienie and both
        /// address objects without null checks, so they must all exist before this runs.
        /// </summary>
        protected override void ConfigureModel(JPK model)
        {
            // Ustalamy czy tagi mają się pojawiać w kodzie XML.
            model.NaglowekSpecified = true;
            model.Naglowek.KodFormularzaSpecified = true;
            model.Naglowek.KodFormularza.ValueSpecified = true;

            model.Podmiot1Specified = true;
            model.Podmiot1.IdentyfikatorPodmiotuSpecified = true;
            model.FakturaSpecified = true;
            model.FakturaCtrlSpecified = true;
            model.FakturaWierszCtrlSpecified = true;
            model.FakturaWierszSpecified = true;
            // Jeżeli nie ma zamówień, to nie wrzucaj ich do XMLa
            model.ZamowienieSpecified = model.Zamowienie.Count > 0;
            model.ZamowienieCtrlSpecified = model.Zamowienie.Count > 0;

            // A non-empty Polish address wins. Otherwise the foreign one is used even if it is
            // empty too, and then ItemSpecified below stays false.
            model.Podmiot1.Item = model.Podmiot1.AdresPolski.IsEmpty ? model.Podmiot1.AdresZagraniczny : (object)model.Podmiot1.AdresPolski;
            model.Podmiot1.ItemSpecified = !model.Podmiot1.AdresPolski.IsEmpty || !model.Podmiot1.AdresZagraniczny.IsEmpty;

            foreach (var grupaZamowien in model.WierszeZamowien.GroupBy(x => x.NrFakturyZaliczkowej))
            {
                // Single throws InvalidOperationException when no order, or more than one, has the
                // group key as its number, so every advance-invoice number on the rows must match
                // exactly one order.
                var zamowienie = model.Zamowienie.Single(x => x.NrZamówienia == grupaZamowien.Key);
                zamowienie.ZamowienieWierszSpecified = true;

                // Wszystkie wiersze należące do grupy z daną fakturą przypisujemy do odpowiedniego zamówienia.
                foreach (var wiersze in grupaZamowien)
                {
                    // Rows are appended, not replaced, so running this twice on the same model
                    // adds each row twice.
                    zamowienie.ZamowienieWiersz.Add(wiersze);
                }
            }
        }
    }
}
