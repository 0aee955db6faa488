/*
 * Partial class of a grid panel for priced invoice lines (Wycena). PrzeliczWszystko is the central
 * step: it commits pending grid edits, recalculates through invoicePricing, copies the totals into
 * the summary editors, rebuilds a per-VAT-rate summary table and then raises sumCalculatedHandler.
 * Every row-removal and reset method ends by calling it, and most first call RebuildStockChecks.
 * RebuildStockChecks groups rows by warehouse and material, compares the quantity needed with
 * stockByWarehouse, and sorts the rows into the shared shortage and producible lists before
 * raising notifications. The Fill and Configure methods populate combo and lookup editors from
 * DatabaseCache, with purchase or sales data chosen by the PanelZakupu flag.
 */
#pragma warning disable 1591
namespace CommonPanels
    {
    using BaseClasses;
    using BaseClasses.Database;
    using BaseClasses.DependencyResolver;
    using BaseClasses.Helpers;
    using BaseClasses.Interfaces.Controls;
    using BaseClasses.Interfaces.Entities;
    using BaseClasses.Interfaces.Functional;
    using DatabaseLibraries;
    using DatabaseLibraries.Model;
    using DevExpress.Data;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// Panel pozycji w wycenie
    /// </summary>
    public partial class CPanelWycena:DevExpress.XtraEditors.XtraUserControl, IPanelPozycji, ISupportInitialize
        {
        /// <summary>
        /// Przelicza wszystko
        /// </summary>
        public void PrzeliczWszystko()
            {
            // zatwierdzenie wszelkich edycji - konieczne przed wykonaniem przeliczeń
            gridView.PostEditor();
            // PostEditor followed by CloseEditor writes the value still being typed into its row,
            // so the recalculation below sees it.
            gridView.CloseEditor();
            // A negative handle means no data row is focused, so there is nothing to refresh.
            if (gridView.FocusedRowHandle >= 0)
                {
                gridView.RefreshRow(gridView.FocusedRowHandle);
                }

            // This must run before the Wycena sums are read below, because those sums come from
            // the recalculation.
            invoicePricing.PrzeliczWszystko();
            
            paidLinkEdit.EditValue = Wycena.SumaNettoPoRabacie;
            dueAmountEdit.EditValue = Wycena.SumaBruttoPoRabacie;
            amountDueEdit.EditValue = Wycena.DoZaplaty;

            // The discount band is shown only when at least one row has a positive Rabat; an empty
            // collection hides it.
            fourthGridBand.Visible = Wycena.Any(x => x.Rabat > decimal.Zero);

            gridView.RefreshData();

            // The summary table has four columns per VAT rate: net value, rate text, VAT amount
            // and gross value, with names taken from resources.
            var dt=new DataTable(TextResources.a(2084366318));

            dt.Columns.Add(TextResources.a(2084368160), typeof(decimal));
            dt.Columns.Add(TextResources.a(2084366334), typeof(string));
            dt.Columns.Add(TextResources.a(2084368217), typeof(decimal));
            dt.Columns.Add(TextResources.a(2084368249), typeof(decimal));

            // One summary row is built per rate held by LicznikCen, so lines at two different VAT
            // rates give two rows.
            for (int i = 0; i < Wycena.LicznikCen.LiczbaStawek; i++)
                {
                DataRow row = dt.NewRow();

                row[TextResources.a(2084368160)] = Wycena.LicznikCen.OpisyStawek[i].WartoscNetto;
                row[TextResources.a(2084366334)] = Wycena.LicznikCen.OpisyStawek[i].StawkaVatActualString;
                row[TextResources.a(2084368217)] = Wycena.LicznikCen.OpisyStawek[i].KwotaVat;
                row[TextResources.a(2084368249)] = Wycena.LicznikCen.OpisyStawek[i].WartoscBrutto;

                dt.Rows.Add(row);
                }

            // AcceptChanges marks the new rows as unchanged before the table is bound to
            // summaryGrid.
            dt.AcceptChanges();

            summaryGrid.DataSource = dt;

            if (!PanelZakupu)
                {
                // On a sales panel the warehouse combo follows the first row that carries a
                // warehouse id; if no row has one, the current selection stays.
                var wyr = Wycena.FirstOrDefault(x => x.NumeryId.IdMagazynu != null);
                if (wyr != null)
                    {
                    cmbWarehouse.EditValue = wyr.NumeryId.IdMagazynu;
                    }
                }

            // The handler is raised with null event args, and only after every total and the
            // summary grid have been set.
            if (sumCalculatedHandler != null)
                sumCalculatedHandler(this, null);
            }
        /// <summary>
        /// Odswiezenie
        /// </summary>
        public void RefreshData()
            {
            gridView.RefreshEditor(true);
            gridView.PostEditor();
            gridView.RefreshData();
            }
        /// <summary>
        /// Zapisuje ustawienia tabeli
        /// </summary>
        /// <param name="name">Nazwa</param>
        public void SaveSettings(string name)
            {
            // Write the view's layout to a MemoryStream.
            using (MemoryStream stream = new MemoryStream())
                {
                // The layout is written to a stream and then zipped into a string, so the stored
                // value is compressed text rather than raw bytes.
                gridView.SaveLayoutToStream(stream);
                // Convert the MemoryStream to an array of bytes. 
                byte[] buffer = stream.ToArray();

                string layout = ZipHelper.ZipToString(buffer);
                // Save the layout to the Windows registry.
                using (var vr = new Registry.VirtualRegistry(Registry.RegistryLocation.LocalUser))
                    vr.SetString(TextResources.a(2084366285) + name, layout);
                }
            }
        /// <summary>
        /// Sortuje wykonane pozycje
        /// </summary>
        public void Sortuj()
            {
            // The sort dialog is disposed when this block ends, whichever result it returned.
            using (FSortowanie sortowanie=new FSortowanie())
                {
                if (sortowanie.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                    string column = sortowanie.SortowanieKolumna;
                    bool asc = sortowanie.SortowanieRosnaco;
                    // The rows are copied into a separate list first. kol2 is evaluated lazily, so
                    // an ordering built directly over Wycena would yield nothing after
                    // Wycena.Clear().
                    var kol = Wycena.Select(x => x).ToList();
                    IOrderedEnumerable<CWierszWycenyFaktury> kol2 = null;
                    if (column == TextResources.a(2084366265))
                        {
                        kol2 = kol.OrderBy(x => x.NazwaTowaru);
                        }
                    else if (column == TextResources.a(2084365828))
                        {
                        kol2 = kol.OrderBy(x => x.NumerFaktury);
                        }
                    else if (column == TextResources.a(2084365834))
                        {
                        kol2 = kol.OrderBy(x => x.WartoscNetto);
                        }
                    else
                        {
                        // An unknown column throws before Wycena is cleared, so the rows stay as
                        // they were.
                        throw new ArgumentException(TextResources.a(2084365841));
                        }
                    Wycena.Clear();

                    if (asc)
                        {
                        foreach (var d in kol2) Wycena.Add(d);
                        }
                    else
                        {
                        // Descending order reverses the ascending result. OrderBy is stable, so
                        // rows with equal keys come out in reverse of their original order.
                        foreach (var d in kol2.Reverse()) Wycena.Add(d);
                        }
                    // Rows re-added in the new order are recalculated so the totals and summary
                    // grid match them.
                    PrzeliczWszystko();
                    }
                }
            }
        /// <summary>
        /// Wczytanie cenika
        /// </summary>
        /// <param name="cennikGuid">Guid cenika</param>
        public void UstawCennik(string cennikGuid)
            {
            // kodKontrahenta takes the argument even when it is empty or not a valid GUID.
            kodKontrahenta = cennikGuid;
            Guid parsedGuid;
            if (!string.IsNullOrEmpty(cennikGuid) && Guid.TryParse(cennikGuid, out parsedGuid))
                {
                DataTable t;
                using (NavBDCennik navBD = new NavBDCennik())
                    {
                    navBD.SetFilter(string.Format(TextResources.a(2084365887), kodKontrahenta));
                    t = navBD.FirstPage();
                    }
                // The default discount is read from the first matching price-list row and
                // converted to a byte, falling back to 0. A query with no rows also gives 0.
                Wycena.DomyslnyRabat = t.Rows.Count > 0 ? DataGettingHelper.ToByte(t.Rows[0][TextResources.a(2084365900)], 0) : 0;
                }
            else
                {
                // An empty or unparsable identifier clears the default discount to 0.
                Wycena.DomyslnyRabat = 0;
                }
            }

        /// <summary>
        /// Ustawia domyślny poziom cen
        /// </summary>
        /// <param name="cenaDomyslna">Id cenika</param>
        public void UstawDomyslnyPoziomCen(Guid cenaDomyslna)
            {
            // A purchase panel ignores the argument and uses the configured purchase price type.
            // If that type is not in the cache, RodzajCeny is left unchanged.
            if (PanelZakupu)
                {
                var r1 = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.RodzajeCen.FirstOrDefault(x => x.Guid == CCommonSettings.DomyslnyRodzajCenyZakupu);
                if (r1 != null)
                    {
                    RodzajCeny = r1;
                    }
                }
            else
                {
                // A sales panel tries the given price type first, then the configured sales
                // default. If neither is cached, RodzajCeny is left unchanged.
                var r = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.RodzajeCen.FirstOrDefault(x => x.Guid == cenaDomyslna);

                if (r == null)
                    {
                    r = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.RodzajeCen.FirstOrDefault(x => x.Guid == CCommonSettings.DomyslnyRodzajCenySprzedazy);
                    }
                if (r != null)
                    {
                    RodzajCeny = r;
                    }
                }
            }
        /// <summary>
        /// ustaw domyslna stawke VAT
        /// </summary>
        /// <param name="stawkaVAT">VAT</param>
        public void UstawDomyslnaStawkeVAT(int stawkaVAT)
            {
            // Values outside 0 to 255 are ignored entirely, leaving both the default and the rows
            // untouched.
            if (stawkaVAT >= 0 && stawkaVAT <= 255)
                {
                // The exempt rate is swapped for its purchase or sales variant, so the panel
                // always uses the variant that matches its side. StawkiVAT holds one exempt rate
                // (ZW) for both sides, so the swap keeps it.
                if (PanelZakupu)
                    {
                    if (StawkiVATHelper.ToInt(StawkiVAT.ZW) == stawkaVAT)
                        {
                        stawkaVAT = StawkiVATHelper.ToInt(StawkiVAT.ZW);
                        }
                    }
                else
                    {
                    if (StawkiVATHelper.ToInt(StawkiVAT.ZW) == stawkaVAT)
                        {
                        stawkaVAT = StawkiVATHelper.ToInt(StawkiVAT.ZW);
                        }
                    }
                // The new default applies to future rows and, in the loop below, to existing rows
                // whose NazwaTowaru is blank.
                Wycena.DomyslnaStawkaVAT = stawkaVAT;
                int cnt = Wycena.Count;
                for (int i = 0; i < cnt; i++)
                    {
                    // Rows that already name a product keep their own VAT rate; only empty or
                    // whitespace-named rows take the new rate.
                    if (string.IsNullOrWhiteSpace(Wycena[i].NazwaTowaru))
                        {
                        Wycena[i].VAT = stawkaVAT;
                        }
                    }
                }
            }
        /// <summary>
        /// Usunięcie wiersza
        /// </summary>
        /// <param name="ignoreCanEdit">Ignoruje flagę czy można mieć puste wiersze</param>
        public void UsunWiersz(bool ignoreCanEdit)
            {
            // After the collection drops the row, the grid is refreshed, the hint is hidden and
            // stock checks are rebuilt before totals are recalculated and listeners are notified.
            Wycena.UsunWiersz(ignoreCanEdit);
            gridView.RefreshData();
            HideHintBalloon();
            RebuildStockChecks();

            PrzeliczWszystko();

            ZawiadomOWyzerowaniuWyceny();
            ZawiadomOZmiananiuWartosciNetto();
            }
        /// <summary>
        /// Usuwa bieżący wiersz
        /// </summary>
        public void UsunWierszBiezacy()
            {
            // The focused row is removed only when its handle is at or above MinimumWierszy, so
            // rows below that count cannot be deleted here.
            if (Wycena.Count > 0 && gridView.FocusedRowHandle >= MinimumWierszy)
                {
                Wycena.UsunWiersz(gridView.FocusedRowHandle, false, true, true);
                }
            HideHintBalloon();
            RebuildStockChecks();

            PrzeliczWszystko();

            ZawiadomOWyzerowaniuWyceny();
            ZawiadomOZmiananiuWartosciNetto();
            }
        /// <summary>
        /// Usunięcie wierszy do WZ/PZ
        /// </summary>
        /// <param name="idWZ">Id dokumentu magazynowego</param>
        public void UsunWierszeDoWZPZ(int idWZ)
            {
            // The loop runs backwards so that removing row i does not shift the rows not yet
            // visited.
            for (int i = LiczbaWierszy - 1; i >= 0; i--)
                {
                // This clamp keeps i in range if RemoveRow has shrunk LiczbaWierszy by more than
                // one row.
                if (i >= LiczbaWierszy)
                    i = LiczbaWierszy - 1;

                if (this[i].NumeryId.IdWZ == idWZ)
                    {
                    RemoveRow(i, true);
                    }
                }
            // Stock checks and totals are rebuilt once, after all matching rows have been removed.
            RebuildStockChecks();
            PrzeliczWszystko();
            }
        /// <summary>
        /// Usunięcie wierszy do zlecenia
        /// </summary>
        /// <param name="idZlecenia">Id zlecenia</param>
        public void UsunWierszeDoZlecenia(int idZlecenia)
            {
            // Same backward walk and clamp as in UsunWierszeDoWZPZ, here matching on the order id.
            for (int i = LiczbaWierszy - 1; i >= 0; i--)
                {
                if (i >= LiczbaWierszy)
                    i = LiczbaWierszy - 1;

                if (this[i].NumeryId.IdZlecenia == idZlecenia)
                    {
                    RemoveRow(i, true);
                    }
                }
            RebuildStockChecks();
            PrzeliczWszystko();
            }
        /// <summary>
        /// Usuwa przycisk wsywolania wyboru nazwy towaru z siatki.
        /// </summary>
        public void UsunWyborTowaru()
            {
            // Hides the button tagged "4". First throws InvalidOperationException if no
            // EditorButton carries that tag.
            priceHistoryButtonEdit.Buttons.OfType<EditorButton>().First(x => x.Tag != null && x.Tag.ToString() == "4").Visible = false;
            }
        /// <summary>
        /// Usuwa przycisk wsywolania wyboru nazwy uslugi z siatki.
        /// </summary>
        public void UsunWyborUslugi()
            {
            // Hides the button tagged "5", with the same exception if that tag is absent.
            priceHistoryButtonEdit.Buttons.OfType<EditorButton>().First(x => x.Tag != null && x.Tag.ToString() == "5").Visible = false;
            }
        /// <summary>
        /// Usunięcie wierszy
        /// </summary>
        public void ZerujPozycje()
            {
            Wycena.WyczyscWszystko();
            Zaplacono = 0;
      
            // Setting MinimumWierszy to 0 means no remaining rows are protected from removal.
            MinimumWierszy = 0;
            Wycena.Clear();
            // Recalculating on an empty collection brings the totals and the summary table down to
            // their empty-state values.
            PrzeliczWszystko();

            ZawiadomOZmiananiuWartosciNetto();

            // The stock-check lists are emptied directly here, with no call to RebuildStockChecks.
            missingItemRows.Clear();
            stockShortageRows.Clear();

            // Passing an empty string resets kodKontrahenta and sets DomyslnyRabat to 0.
            UstawCennik(string.Empty);
            }
        private void ResetStockState()
            {
            ZawiadomZasileniePozycjamiZMagazynu();
            }
        void FillUnitItems()
            {
            // classComboRepository is cleared before filling, so repeated calls do not duplicate
            // the unit names taken from Jednostki.
            classComboRepository.Items.Clear();
            foreach (var jednostka in DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Jednostki)
                classComboRepository.Items.Add(new ComboBoxItem(jednostka.Nazwa));
            }

        void FillCodeMarkItems()
            {
            // unitComboRepository is cleared and then receives the names from OznaczeniaKodowe.
            unitComboRepository.Items.Clear();
            foreach (var oznacKod in DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.OznaczeniaKodowe)
                unitComboRepository.Items.Add(new ComboBoxItem(oznacKod.Nazwa));
            }
        void ConfigureGtuLookup()
            {
            tileColumnOne.SortOrder = ColumnSortOrder.Ascending;
            // Display and value members are the same field, so the stored value is the text shown
            // in the lookup.
            lookUpRepository.DisplayMember = TextResources.a(2084365904);
            lookUpRepository.ValueMember = TextResources.a(2084365904);
            lookUpRepository.ShowFooter = false;
            lookUpRepository.ShowPopupShadow = false;

            lookUpRepository.NullText = string.Empty;
            lookUpRepository.NullValuePrompt = string.Empty;
            lookUpRepository.NullValuePromptShowForEmptyValue = false;

            lookUpRepository.DataSource = DatabaseLibraries.Helpers.RepositoryHelper.GetGTUBindingSource();
            // A null or DBNull value is displayed as empty text instead of the default null text.
            lookUpRepository.CustomDisplayText += (sender, e) =>
                {
                if (e.Value == null || e.Value == DBNull.Value)
                    {
                    e.DisplayText = string.Empty;
                    }
                };
            }
        void FillWarehouseItems()
            {
            List<IMagazyn> mag = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Magazyny;

            cmbWarehouse.Properties.Items.Clear();
            // Only active warehouses are listed, sorted by name.
            foreach (var m in mag.Where(x => x.Aktywny).OrderBy(x => x.Nazwa))
                cmbWarehouse.Properties.Items.Add(new ImageComboBoxItem(m.Nazwa, m.ID, -1));

            // SingleOrDefault throws if more than one warehouse is marked default. With none
            // marked, the first active warehouse by name is chosen, and First throws if no
            // warehouse is active.
            IMagazyn oMag = mag.SingleOrDefault(x => x.Domyslny);
            cmbWarehouse.EditValue = oMag == null ? mag.Where(x => x.Aktywny).OrderBy(x => x.Nazwa).First().ID : oMag.ID;
            }
        void FillPriceTypeItems()
            {
            // In the designer the method returns before touching the database cache.
            if (DesignMode)
                return;
            List<IRodzajCeny> rc = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.RodzajeCen;

            priceTypeEdit.Properties.Items.Clear();

            if (PanelZakupu)
                {
                foreach (var cen in rc.Where(x => x.Grupa == CenaTowaru.ZAKUP).OrderBy(x => x.LP))
                    priceTypeEdit.Properties.Items.Add(new ImageComboBoxItem(cen.Nazwa, cen.Guid, -1));

                IRodzajCeny oCena = rc.SingleOrDefault(x => x.Guid == CCommonSettings.DomyslnyRodzajCenyZakupu);
                // If the configured purchase type is not cached, the editor falls back to the
                // first purchase type by LP. priceTypeGuid still takes the configured value
                // directly.
                priceTypeEdit.EditValue = oCena == null ? rc.Where(x => x.Grupa == CenaTowaru.ZAKUP).OrderBy(x => x.LP).First().Guid : oCena.Guid;
                priceTypeGuid = CCommonSettings.DomyslnyRodzajCenyZakupu;
                }
            else
                {
                foreach (var cen in rc.Where(x => x.Grupa == CenaTowaru.SPRZEDAZ).OrderBy(x => x.LP))
                    priceTypeEdit.Properties.Items.Add(new ImageComboBoxItem(cen.Nazwa, cen.Guid, -1));
                IRodzajCeny oCena = rc.SingleOrDefault(x => x.Guid == CCommonSettings.DomyslnyRodzajCenySprzedazy);
                // Same fallback for sales types: the configured default first, otherwise the first
                // sales type by LP.
                priceTypeEdit.EditValue = oCena == null ? rc.Where(x => x.Grupa == CenaTowaru.SPRZEDAZ).OrderBy(x => x.LP).First().Guid : oCena.Guid;
                priceTypeGuid = CCommonSettings.DomyslnyRodzajCenySprzedazy;
                }
            }
        void RebuildStockChecks()
            {
            missingItemRows.Clear();
            stockShortageRows.Clear();
            newItemRows.Clear();
            // When SprawdzajBrakiMaterialu is false, the three lists stay empty and no
            // notification is raised.
            if (SprawdzajBrakiMaterialu)
                {
                ResetStockState();
                // The lists are cleared again after ResetStockState runs, so the grouping always
                // starts from empty lists.
                missingItemRows.Clear();
                stockShortageRows.Clear();
                newItemRows.Clear();

                // Only rows carrying both a material id and a warehouse id take part; they are
                // grouped by warehouse, then by material within each warehouse.
                foreach (var magazyn in Wycena.Where(x => x.NumeryId.IdMaterialu != null && x.NumeryId.IdMagazynu != null).GroupBy(x => x.NumeryId.IdMagazynu))
                    {
                    int idMagazynu = magazyn.Key;
                    foreach (var towar in magazyn.GroupBy(x => x.NumeryId.IdMaterialu))
                        {
                        int idMaterialu = towar.Key;
                        // The needed quantity counts only rows not yet tied to a WZ document. For
                        // example, rows of 3 and 2 units, where the 2-unit row has an IdWZ, give a
                        // need of 3.
                        decimal potrzebne = towar.Where(x => x.NumeryId.IdWZ == null).Sum(x => x.Ilosc);
                        List<PozycjaStanuTowaru> stan = stockByWarehouse[idMagazynu].Where(x => x.ID == idMaterialu).ToList();
                        // Available stock sums every stock line for the material in that
                        // warehouse, or 0 if there are none. A need of 5 against 3 available
                        // leaves a shortfall of 2.
                        decimal dostepne = stan.Count == 0 ? decimal.Zero : stan.Sum(x => x.Ilosc);
                        CMaterial material = materialsProviderLazy.Value.DajMaterial(idMaterialu);
                        if (material != null)
                            {
                            if (potrzebne > dostepne)
                                {
                                // A composed, auto-produced material is checked against production
                                // for the shortfall only. If it can be produced, its rows go to
                                // newItemRows; otherwise they go to stockShortageRows.
                                if (material.Composed && material.AutoProduce)
                                    {
                                    using (Resolvable<IProdukcja> produkcja = DependencyContainer.Resolve<IProdukcja>())
                                        {
                                        if (produkcja.Instance.CanProduce(material, potrzebne - dostepne, idMagazynu))
                                            {
                                            newItemRows.AddRange(towar);
                                            }
                                        else
                                            {
                                            stockShortageRows.AddRange(towar);
                                            }
                                        }
                                    }
                                else
                                    {
                                    stockShortageRows.AddRange(towar);
                                    }
                                }
                            }
                        else if (potrzebne > dostepne)
                            {
                            stockShortageRows.AddRange(towar);
                            }
                        }
                    }

                // Listeners receive the material ids of the producible rows first, then the two
                // shortage lists.
                ZawiadomONowychUslugach(newItemRows.Where(x => x.NumeryId.IdMaterialu != null).Select(x => x.NumeryId.IdMaterialu));
                ZawiadomBrakachMaterialow(missingItemRows, stockShortageRows);
                }
            }
        void HideHintBalloon()
            {
            toolTipController.HideHint();
            }
        void ProcessItemAt(int index)
            {
            // The discount is applied to the invoicePricing entry at the same index as the row.
            ApplyDiscount(invoicePricing[index]);
            }
        }
    }
#pragma warning restore 1591
