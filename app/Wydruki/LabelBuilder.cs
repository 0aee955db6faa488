/*
 * Turns calculable rows into label descriptions in two ways. BuildLabels repeats one priced label
 * per whole unit of a row's quantity. BuildQuantityLabels makes a single label per row that
 * carries the quantity, unit and product codes. Both methods look each row's material up in the
 * given provider and silently skip rows with no material id, an id of zero or less, or an id the
 * provider doesn't know. Because of these skips, the result can hold fewer entries than there are
 * rows.
 */
using BaseClasses;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider;
using System;
using System.Collections.Generic;
using Wydruki.Projektowanie.Modele;

internal static class LabelBuilder
{
    internal static List<OpisEtykiety> BuildLabels(IEnumerable<IWierszPrzeliczalny> rows, MaterialsDictionaryProvider materials)
    {
        List<OpisEtykiety> labels = new List<OpisEtykiety>();
        foreach (IWierszPrzeliczalny row in rows)
        {
            if (row.IdMaterialu.HasValue)
            {
                if (row.IdMaterialu.Value > 0)
                {
                    // Checking Istnieje before DajMaterial keeps unknown ids from reaching the
                    // lookup.
                    if (materials.Istnieje(row.IdMaterialu.Value))
                    {
                        OpisTowaru product = new OpisTowaru(materials.DajMaterial(row.IdMaterialu.Value));

                        // Math.Floor drops the fraction. An Ilosc of 2.7 gives i = 0 and 1, so two
                        // labels. A quantity below 1, including zero or a negative value, gives
                        // none.
                        for (int i = 0; i < Math.Floor(row.Ilosc); i++)
                        {
                            OpisEtykiety label = new OpisEtykiety();
                            label.Cena.Netto = row.CenaNettoPoRabacie;
                            label.Cena.Brutto = row.CenaBruttoPoRabacie;
                            label.Cena.StawkaVAT = StawkiVATHelper.ToActualString(row.VAT);
                            // Each label from the same row references the one OpisTowaru built
                            // above, not a copy.
                            label.Towar = product;
                            labels.Add(label);
                        }
                    }
                }
            }
        }
        return labels;
    }
    internal static List<OpisEtykietyIlosciowo> BuildQuantityLabels(IEnumerable<IWierszPrzeliczalny> rows, MaterialsDictionaryProvider materials)
    {
        List<OpisEtykietyIlosciowo> labels = new List<OpisEtykietyIlosciowo>();
        foreach (IWierszPrzeliczalny row in rows)
        {
            if (row.IdMaterialu.HasValue)
            {
                if (row.IdMaterialu.Value > 0)
                {
                    if (materials.Istnieje(row.IdMaterialu.Value))
                    {
                        OpisTowaru product = new OpisTowaru(materials.DajMaterial(row.IdMaterialu.Value));
                        
                        OpisEtykietyIlosciowo label = new OpisEtykietyIlosciowo();
                        label.Cena.Netto = row.CenaNettoPoRabacie;
                        label.Cena.Brutto = row.CenaBruttoPoRabacie;
                        label.Cena.StawkaVAT = StawkiVATHelper.ToActualString(row.VAT);
                        label.Towar = product;
                        label.Nazwa = row.NazwaTowaru;
                        // The quantity is stored unchanged, fractions included, rather than being
                        // turned into repeated labels as in BuildLabels.
                        label.Ilosc = row.Ilosc;
                        label.Jednostka = row.Jednostka;
                        label.KodTowaru = row.KodTowaru;
                        label.KodCN = row.KodCN;
                        label.KodGTU = row.KodGTU;
                        label.KodPKWiU = row.KodPKWiU;
                        labels.Add(label);
                    }
                }
            }
        }
        return labels;
    }
}
