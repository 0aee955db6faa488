/*
 * Sets up the JPK FA(4) mapping for order lines and finishes the document before it is written.
 * The constructor registers six columns, each mapping one value onto a field of every item in
 * WierszeZamowien. A BeforeWrite callback then marks the fixed sections as present and picks the
 * address form for Podmiot1. It also moves each order line into the Zamowienie entry with the same
 * NrFakturyZaliczkowej, so the column mappings must fill WierszeZamowien and Zamowienie before
 * that callback runs.
 */
using System;
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Fa4.Model;
using Dalbeno.Jpk.Fa4.Schema;

namespace Dalbeno.Jpk.Fa4.DocumentModel
{
    /// <summary>
    /// Konfigurator JPK FA(4).
    /// </summary>
    internal sealed partial class JpkFa4DocumentConfigurator : DocumentConfigurator<JpkFa4, JPK, JpkFa4Document>
    {
        public JpkFa4DocumentConfigurator() {
            // P_8B - Ilosc zamawianych towarow
            Column(c => {
                c.Header("");
                c.Map(MapOrderedQuantity, s => s.ForEach(d => d.WierszeZamowien).Property(jj => jj.P_8BZ));
            });
            // P_9A - Wartość zamawianych towarów(netto)
            Column(c => {
                c.Header("");
                c.Map(MapOrderedNetValue, s => s.ForEach(d => d.WierszeZamowien).Property(jj => jj.P_9AZ));
            });
            // P_11Netto - Wartość zamawianych dodatkowo towarów i usług(netto)
            Column(c => {
                c.Header("");
                c.Map(MapAdditionalNetValue, s => s.ForEach(d => d.WierszeZamowien).Property(j => j.P_11NettoZ));
            });
            // P_11Vat - Wartość zamawianych dodatkowo towarów i usług(podatek)
            Column(c => {
                c.Header("");
                c.Map(MapAdditionalVatValue, s => s.ForEach(d => d.WierszeZamowien).Property(j => j.P_11VatZ));
            });
            // P_12 - Stawka podatku naliczanego dla zamawianych dodatkowo towarów i usług
            Column(c => {
                c.Header("");
                c.IsEnum(true);
                // Allowed values are the enum member names with every underscore removed, so a
                // member named A_B is offered as AB; values are matched against this stripped
                // form, not the raw names.
                c.AllowedValues(Enum.GetValues(typeof(JPKZamowienieZamowienieWierszP_12Z)).Cast<JPKZamowienieZamowienieWierszP_12Z>().Select(o => (object)o.ToString().Replace("_", string.Empty)).ToList());
                c.Map(MapAdditionalTaxRate, s => s.ForEach(d => d.WierszeZamowien).PropertyAsEnum(jj => jj.P_12Z));
            });
            // P_12_XII - Stawka podatku naliczanego dla zamawianych dodatkowo towarów i usług
            Column(c => {
                c.Header("");
                c.Map(MapAdditionalTaxRateXii, s => s.ForEach(d => d.WierszeZamowien).Property(jj => jj.P_12Z_XII));
            });

            // Naglowek
            Configurator.BeforeWrite(document => {
                // These sections are always flagged as present, whatever data the columns
                // produced.
                document.NaglowekSpecified = true;
                document.Naglowek.KodFormularzaSpecified = true;
                document.Naglowek.KodFormularza.ValueSpecified = true;
                document.Podmiot1Specified = true;
                document.Podmiot1.IdentyfikatorPodmiotuSpecified = true;
                document.FakturaSpecified = true;
                document.FakturaCtrlSpecified = true;
                document.FakturaWierszCtrlSpecified = true;
                document.FakturaWierszSpecified = true;
                // Both order sections are emitted only when at least one Zamowienie exists; with
                // none they are omitted entirely.
                document.ZamowienieSpecified = document.Zamowienie.Count > 0;
                document.ZamowienieCtrlSpecified = document.Zamowienie.Count > 0;
                // The Polish address wins whenever it is non-empty; otherwise the foreign one is
                // assigned even if it is also empty.
                document.Podmiot1.Item = !document.Podmiot1.AdresPolski.IsEmpty ? (object)document.Podmiot1.AdresPolski : document.Podmiot1.AdresZagraniczny;
                // When both addresses are empty, Item still holds the empty foreign address, but
                // this flag keeps it out of the output.
                document.Podmiot1.ItemSpecified = !document.Podmiot1.AdresPolski.IsEmpty || !document.Podmiot1.AdresZagraniczny.IsEmpty;
                // Zamowienie
                var grp = document.WierszeZamowien.GroupBy(o => o.NrFakturyZaliczkowej);
                foreach (var jpkFa4AdvanceInvoiceOrderItem in grp) {
                    // Single throws unless exactly one order carries the group's key, so every
                    // line's NrFakturyZaliczkowej must match one Zamowienie and no number may
                    // repeat.
                    var z = document.Zamowienie.Single(o => o.NrFakturyZaliczkowej == jpkFa4AdvanceInvoiceOrderItem.Key);
                    z.ZamowienieWierszSpecified = true;
                    foreach (var jpkFa4AdvanceInvoiceOrderItem1 in jpkFa4AdvanceInvoiceOrderItem) {
                        // Lines are appended, so any ZamowienieWiersz entries the order already
                        // holds are kept ahead of them.
                        z.ZamowienieWiersz.Add(jpkFa4AdvanceInvoiceOrderItem1);
                    }
                }
            });
        }
    }
}
