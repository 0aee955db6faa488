/*
 * Embeds a CPanelWycena for one custom field, configured through its visibility flags and wrapped
 * in a borderless PanelControl that fills the parent. BuildControls loads the field's stored
 * Wycena into the panel rows, converting a JObject first. It then sets calculation from gross or
 * net prices and recalculates. Three panel events write a fresh Wycena snapshot back into the
 * field, and the field's PropertyChanged handler reloads the panel, so data flows both ways
 * through the shared CustomField. All setup runs between BeginInit and EndInit on the panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using CommonPanels;
using BaseClasses;
using PriceComputator = BaseClasses.PriceComputator;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;

namespace PolaDodatkowe.ControlBuilders
{
    public class PricingPanelBuilder : IControlBuilder
    {
        /// <summary>
        /// Its Name is both the PanelControl name and the key into context.CustomFields.
        /// SummaryVisible controls the table totals.
        /// </summary>
        private readonly PricingPanelInfo m_PricingPanelInfo;

        public int MaxChildDescriptionLength { get; set; }

        public ControlPosition Position => ControlPosition.MiddlePanel;

        public List<IControlBuilder> ChildBuilders { get; } = new List<IControlBuilder>();

        public PricingPanelBuilder(PricingPanelInfo pricingPanelInfo)
        {
            m_PricingPanelInfo = pricingPanelInfo;
        }

        public void BuildControls(IBuildControlContext context)
        {
            CPanelWycena pricingPanel = new CPanelWycena();
            // All configuration, loading and event wiring happen before the matching EndInit at
            // the end of BuildControls.
            pricingPanel.BeginInit();

            pricingPanel.SposobLiczeniaWidoczny = true;
            pricingPanel.WidoczneSumy = false;
            pricingPanel.WidocznyMagazyn = false;
            pricingPanel.WidocznyWyborWaluty = false;
            pricingPanel.WidoczneStawki = false;
            // In preview the panel is read-only.
            pricingPanel.TylkoDoOdczytu = context.IsPreview;
            pricingPanel.Dock = DockStyle.Fill;
            pricingPanel.WidoczneSumyTabeli = m_PricingPanelInfo.SummaryVisible;

            PanelControl panelControl = new PanelControl();
            panelControl.Name = m_PricingPanelInfo.Name;
            panelControl.Location = new Point(context.Parent.Padding.Left, context.Y);
            panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // The wrapper cannot shrink below the constant 300 returned by GetMinimumHeight.
            int minHeight = GetMinimumHeight();
            panelControl.MinimumSize = new Size(0, minHeight);
            panelControl.Dock = DockStyle.Fill;
            panelControl.Controls.Add(pricingPanel);
            context.Parent.Controls.Add(panelControl);

            CustomField field = context.CustomFields[m_PricingPanelInfo.Name];
            // A JObject value is converted to Wycena and stored back. This happens before this
            // builder attaches its PropertyChanged handler, so that handler does not see the
            // initial conversion.
            if (field.Value is JObject jObject)
            {
                field.Value = jObject.ToObject<Wycena>();
            }

            if (field.Value is Wycena wycena)
            {
                List<CWierszWycenyFaktury> arrLinieWyceny = wycena.Wiersze;
                // The row count is set to match the stored list before the loop fills rows by
                // index 0 to Count - 1.
                pricingPanel.LiczbaWierszy = arrLinieWyceny.Count();

                for (int i = 0; i < arrLinieWyceny.Count(); i++)
                {
                    var row = pricingPanel[i];
                    row.Guid = arrLinieWyceny[i].Guid;
                    row.NumeryId.IdMagazynu = arrLinieWyceny[i].NumeryId.IdMagazynu;
                    // A null material id becomes -1. The IdWZ and IdWWZ fields are always reset to
                    // -1 and are not copied from the stored row.
                    row.NumeryId.IdMaterialu = arrLinieWyceny[i].IdMaterialu ?? -1;
                    row.NumeryId.IdZlecenia = arrLinieWyceny[i].NumeryId.IdZlecenia;
                    row.NumeryId.IdWZ = -1;
                    row.NumeryId.IdWWZ = -1;
                    row.NazwaTowaru = arrLinieWyceny[i].NazwaTowaru;
                    row.OpisTowaru = arrLinieWyceny[i].OpisTowaru;
                    row.KodTowaru = arrLinieWyceny[i].KodTowaru;
                    row.KodGTU = arrLinieWyceny[i].KodGTU;
                    row.KodPKWiU = arrLinieWyceny[i].KodPKWiU;
                    row.KodCN = arrLinieWyceny[i].KodCN;
                    row.CenaNetto = arrLinieWyceny[i].CenaNetto;
                    row.CenaBrutto = arrLinieWyceny[i].CenaBrutto;
                    row.Ilosc = arrLinieWyceny[i].Ilosc;
                    row.VAT = arrLinieWyceny[i].VAT;
                    row.Rabat = arrLinieWyceny[i].Rabat;
                    row.Jednostka = arrLinieWyceny[i].Jednostka;
                }

                // LiczOdCenBrutto true selects calculation from gross prices, and false selects
                // net.
                pricingPanel.SposobLiczenia = wycena.LiczOdCenBrutto ? PriceComputator.SposobLiczenia.PoCenachBrutto : PriceComputator.SposobLiczenia.PoCenachNetto;
            }

            // Runs whether or not a Wycena was loaded.
            pricingPanel.PrzeliczWszystko();

            // Each row edit replaces the field value with a new Wycena built from the panel's
            // current rows and calculation mode. The field is looked up by key from the context at
            // each call.
            pricingPanel.RowValueChanged += (object sender, CommonControls.RowValueChangedEventArgs args) =>
            {
                context.CustomFields[m_PricingPanelInfo.Name].Value = new Wycena()
                {
                    Wiersze = pricingPanel.Wycena.ToList(),
                    LiczOdCenBrutto = pricingPanel.SposobLiczenia == PriceComputator.SposobLiczenia.PoCenachBrutto,
                };
            };

            // A change in the pricing value writes the same kind of snapshot as a row edit.
            pricingPanel.WartoscWycenyChanged += (object sender, CommonControls.ValueChangedEventArgs args) =>
            {
                context.CustomFields[m_PricingPanelInfo.Name].Value = new Wycena()
                {
                    Wiersze = pricingPanel.Wycena.ToList(),
                    LiczOdCenBrutto = pricingPanel.SposobLiczenia == PriceComputator.SposobLiczenia.PoCenachBrutto,
                };
            };

            // After a recalculation, the field is rewritten only when it does not hold a Wycena,
            // or when the stored mode differs from the panel's mode. For example, if the stored
            // LiczOdCenBrutto is true but the panel now computes by net prices, a new snapshot
            // with LiczOdCenBrutto false is written. If the two modes match, nothing is written.
            pricingPanel.SumaPrzeliczona += (sender, args) =>
            {
                CustomField currentField = context.CustomFields[m_PricingPanelInfo.Name];
                if (currentField.Value is Wycena currentWycena)
                {
                    if (currentWycena.LiczOdCenBrutto && pricingPanel.Wycena.SposobLiczenia == PriceComputator.SposobLiczenia.PoCenachBrutto)
                    {
                        return;
                    }

                    if (!currentWycena.LiczOdCenBrutto && pricingPanel.Wycena.SposobLiczenia == PriceComputator.SposobLiczenia.PoCenachNetto)
                    {
                        return;
                    }
                }

                currentField.Value = new Wycena()
                {
                    Wiersze = pricingPanel.Wycena.ToList(),
                    LiczOdCenBrutto = pricingPanel.SposobLiczenia == PriceComputator.SposobLiczenia.PoCenachBrutto,
                };
            };

            // When the field's Value is replaced from elsewhere, the panel is rebuilt from it.
            // Changes to other properties are ignored.
            field.PropertyChanged += (object sender, System.ComponentModel.PropertyChangedEventArgs args) =>
            {
                if (args.PropertyName != nameof(field.Value))
                {
                    return;
                }

                // The converted object is stored back, and this same call then falls through to
                // the Wycena branch below.
                if (field.Value is JObject changedJObject)
                {
                    field.Value = changedJObject.ToObject<Wycena>();
                }

                if (field.Value is Wycena changedWycena)
                {
                    List<CWierszWycenyFaktury> arrLinieWyceny = changedWycena.Wiersze;
                    pricingPanel.LiczbaWierszy = arrLinieWyceny.Count();

                    // This reload copies the same properties in the same way as the initial load
                    // above.
                    for (int i = 0; i < arrLinieWyceny.Count(); i++)
                    {
                        var row = pricingPanel[i];
                        row.Guid = arrLinieWyceny[i].Guid;
                        row.NumeryId.IdMagazynu = arrLinieWyceny[i].NumeryId.IdMagazynu;
                        row.NumeryId.IdMaterialu = arrLinieWyceny[i].IdMaterialu ?? -1;
                        row.NumeryId.IdZlecenia = arrLinieWyceny[i].NumeryId.IdZlecenia;
                        row.NumeryId.IdWZ = -1;
                        row.NumeryId.IdWWZ = -1;
                        row.NazwaTowaru = arrLinieWyceny[i].NazwaTowaru;
                        row.OpisTowaru = arrLinieWyceny[i].OpisTowaru;
                        row.KodTowaru = arrLinieWyceny[i].KodTowaru;
                        row.KodGTU = arrLinieWyceny[i].KodGTU;
                        row.KodPKWiU = arrLinieWyceny[i].KodPKWiU;
                        row.KodCN = arrLinieWyceny[i].KodCN;
                        row.CenaNetto = arrLinieWyceny[i].CenaNetto;
                        row.CenaBrutto = arrLinieWyceny[i].CenaBrutto;
                        row.Ilosc = arrLinieWyceny[i].Ilosc;
                        row.VAT = arrLinieWyceny[i].VAT;
                        row.Rabat = arrLinieWyceny[i].Rabat;
                        row.Jednostka = arrLinieWyceny[i].Jednostka;
                    }

                    pricingPanel.SposobLiczenia = changedWycena.LiczOdCenBrutto ? PriceComputator.SposobLiczenia.PoCenachBrutto : PriceComputator.SposobLiczenia.PoCenachNetto;
                    // Here recalculation happens only when the new value is a Wycena. Any other
                    // value leaves the panel unchanged.
                    pricingPanel.PrzeliczWszystko();
                }
            };

            pricingPanel.EndInit();
            // Advances by the panel's height as it stands after EndInit.
            context.Y += pricingPanel.Height;
        }

        /// <summary>
        /// A constant that does not depend on the number of rows.
        /// </summary>
        public int GetMinimumHeight()
        {
            return 300;
        }
    }
}
