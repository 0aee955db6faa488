/*
 * Holds the state and public settings of the pricing panel: a grid bound to one CNowaWycenaFaktury
 * collection, row lists that IstniejaBrakiTowaru checks, and the delegates behind the panel's
 * events. Most properties pass straight through to that pricing object or to one control option,
 * so setting them changes the stored values or the grid at once. The visibility setters store
 * their flag, most also toggle a group, and each then calls UpdateLayout. The constructor binds
 * the grid before loading the dictionaries, and loads them only outside the designer.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Controls;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using CommonControls;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using BaseClasses.PriceComputator;
using System.Windows.Forms;
using DialogsCommon;
using DevExpress.XtraGrid.Views.Base;

namespace CommonPanels
{
    /// <summary>
    /// Panele z wyceną
    /// </summary>
    public partial class CPanelWycena : XtraUserControl, IPanelPozycji, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// The grid shows the pricing's rows; the dictionaries (units, code marks, GTU codes,
        /// warehouses, price kinds) are read from the cache only at run time, not in the designer.
        /// </summary>
        public CPanelWycena()
        {
            // InitializeComponent creates the grid, edits and groups, so it must run before any
            // line below touches them.
            InitializeComponent();

            // The grid is bound to the readonly pricing instance, so the grid, Wycena, the indexer
            // and the pass-through properties all work on one collection that is never replaced.
            itemsGrid.DataSource = invoicePricing;

            // LicenseManager.UsageMode is Designtime while the control is hosted by the designer,
            // and the loaders are skipped then; at run time they run in this fixed order.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                FillUnitItems();
                FillCodeMarkItems();
                ConfigureGtuLookup();
                FillWarehouseItems();
                FillPriceTypeItems();
            }
        }

        #region Declarations & Const.

        /// <summary>
        /// Predicate for the RodzajCeny getter, which passes it to FirstOrDefault over the cached
        /// price kinds; it compares Guids, not object references.
        /// </summary>
        private bool IsSelectedPriceType(IRodzajCeny priceType)
        {
            return priceType.Guid == priceTypeGuid;
        }

        /// <summary>
        /// Rodzaj cen do użycia
        /// </summary>
        public enum UzyjCen
        {
            /// <summary>
            /// Zakupu
            /// </summary>
            Zakupu,
            /// <summary>
            /// Sprzedazy
            /// </summary>
            Sprzedazy,
            /// <summary>
            /// CenyZakupu is an alias holding the same value as Zakupu, so the two compare equal
            /// and cast to the same number.
            /// </summary>
            CenyZakupu = Zakupu
        }

        // Settings key prefix of the grid layout (SaveSettings writes under the same prefix).
        private static readonly string KEY = TextResources.a(2084366285);

        /// <summary>
        /// Created once and readonly; the grid's data source, Wycena, the indexer and every pricing
        /// pass-through refer to this instance.
        /// </summary>
        private readonly CNowaWycenaFaktury invoicePricing = new CNowaWycenaFaktury();
        private readonly Dictionary<int, List<PozycjaStanuTowaru>> stockByWarehouse = new Dictionary<int, List<PozycjaStanuTowaru>>();
        /// <summary>
        /// IstniejaBrakiTowaru reports true while this list or stockShortageRows holds any row.
        /// </summary>
        private readonly List<CWierszWycenyFaktury> missingItemRows = new List<CWierszWycenyFaktury>();
        private readonly List<CWierszWycenyFaktury> stockShortageRows = new List<CWierszWycenyFaktury>();
        private readonly List<CWierszWycenyFaktury> newItemRows = new List<CWierszWycenyFaktury>();
        /// <summary>
        /// Lazy, so the materials provider is constructed only on the first read of Value, not with
        /// every panel.
        /// </summary>
        private readonly Lazy<MaterialsDictionaryProvider> materialsProviderLazy = new Lazy<MaterialsDictionaryProvider>(() => new MaterialsDictionaryProvider(false, true));
        private readonly Color okColor = Color.LightGreen;
        private readonly Color warningColor = Color.LightYellow;
        private readonly Color shortageColor = Color.Red;
        private readonly Color highlightColor = Color.Orange;
        private DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo lastHitInfo;
        /// <summary>
        /// Only the RodzajCeny setter writes it; the getter looks this Guid up in the cache on each
        /// read instead of holding the price kind object.
        /// </summary>
        private Guid priceTypeGuid;
        private string kodKontrahenta;
        private decimal totalBeforeEdit;

        /// <summary>
        /// Backing delegates of the events; the add and remove accessors combine handlers into
        /// these fields, and a field stays null while nothing is subscribed.
        /// </summary>
        private EventHandler positionRemovedHandler;
        private EventHandler sumCalculatedHandler;
        private EventHandler currencyChangedHandler;
        private EventHandler fullyPaidHandler;
        private EventHandler<RowValueChangedEventArgs> rowValueChangedHandler;
        private EventHandler<ValueChangedEventArgs> priceTotalChangedHandler;
        private EventHandler<ValueChangedEventArgs> paidAmountChangedHandler;
        private EventHandler<WyborMaterialowEventArgs> materialsSelectedHandler;
        private EventHandler<ZasilenieStanowEventArgs> stockSuppliedHandler;
        private EventHandler<ZasilenieWalutEventArgs> currencySuppliedHandler;
        private EventHandler<ProdukcjaEventArgs> productionStatusHandler;
        private EventHandler<BrakiMaterialowEventArgs> materialShortageHandler;
        private EventHandler<HistoriaCenEventArgs> priceHistoryHandler;

        /// <summary>
        /// Only the accessors are public, so hosts can subscribe and unsubscribe while raising
        /// stays inside the panel through the private delegate.
        /// </summary>
        public event EventHandler<BrakiMaterialowEventArgs> BrakTowaru
        {
            add => materialShortageHandler += value;
            remove => materialShortageHandler -= value;
        }

        public event EventHandler<HistoriaCenEventArgs> HistoriaCen
        {
            add => priceHistoryHandler += value;
            remove => priceHistoryHandler -= value;
        }

        private EventHandler positionAddedHandler;

        public event EventHandler PozycjaDodana
        {
            add => positionAddedHandler += value;
            remove => positionAddedHandler -= value;
        }

        /// <summary>
        /// Raised by DodajWiersz once the new row is in and the totals are recomputed.
        /// </summary>
        private void RaiseRecalculate()
        {
            // The null-conditional call makes this a no-op when no PozycjaDodana handler is
            // attached.
            positionAddedHandler?.Invoke(this, EventArgs.Empty);
        }

        #endregion Declarations & Const.

        #region Properties

        /// <summary>
        /// Backing fields of the mode and layout flags; sposobLiczeniaWidoczny and the four flags
        /// after it start true, the others start false.
        /// </summary>
        private bool panelZakupu, tylkoDoOdczytu, compactMode, panelBezVAT, rodzajCenyWidoczny, sposobLiczeniaWidoczny = true,
            widoczneStawki = true, widoczneSumy = true, widocznyMagazyn = true, widocznyWyborWaluty = true;

        /// <summary>
        /// Wycena (pozycje panelu)
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CNowaWycenaFaktury Wycena => invoicePricing;

        /// <summary>
        /// Read-only positional access to a pricing row; an out-of-range index is handled by the
        /// pricing collection.
        /// </summary>
        public CWierszWycenyFaktury this[int index] => invoicePricing[index];

        /// <summary>
        /// The discount new rows get (the contractor's).
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Rabat { get => invoicePricing.DomyslnyRabat; set => invoicePricing.DomyslnyRabat = value; }

        /// <summary>
        /// Setting it trims the pricing to that many rows or adds empty rows in the panel's
        /// warehouse up to it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int LiczbaWierszy
        {
            get => invoicePricing.Count;
            set
            {
                // Math.Max clamps a negative value to zero, so setting -3 removes every row; with
                // five rows, setting 2 removes the rows at indexes 4 and 3 from the end.
                while (invoicePricing.Count > Math.Max(value, 0))
                    invoicePricing.RemoveAt(invoicePricing.Count - 1);
                // Growing appends rows one at a time and gives each the panel's IdMagazynu;
                // setting 3 on one row adds two rows.
                while (invoicePricing.Count < value)
                    invoicePricing.DodajWiersz().NumeryId.IdMagazynu = IdMagazynu;
                // The collection is changed beneath the grid, so the view is refreshed once after
                // both loops.
                gridView.RefreshData();
            }
        }

        /// <summary>
        /// Sums under the rows' columns.
        /// </summary>
        public bool WidoczneSumyTabeli
        {
            // The footer is where the grid shows column sums, so this flag is a direct alias of
            // ShowFooter.
            get => gridView.OptionsView.ShowFooter;
            set => gridView.OptionsView.ShowFooter = value;
        }

        /// <summary>
        /// Rows above this index can be neither moved nor deleted.
        /// </summary>
        public int MinimumWierszy { get; set; }

        /// <summary>
        /// The computation precision for prices and quantities lives in the pricing object; these
        /// two properties only forward it.
        /// </summary>
        public int DokladnoscPolCen
        {
            get => invoicePricing.DokladnoscObliczenCena;
            set => invoicePricing.DokladnoscObliczenCena = value;
        }

        public int DokladnoscPolIlosc
        {
            get => invoicePricing.DokladnoscObliczenIlosc;
            set => invoicePricing.DokladnoscObliczenIlosc = value;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SposobLiczenia SposobLiczenia
        {
            get => invoicePricing.SposobLiczenia;
            set => invoicePricing.SposobLiczenia = value;
        }

        /// <summary>
        /// Setting the amount goes through the paid-amount box, which writes it to the pricing and
        /// refreshes the amount due.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Zaplacono
        {
            get => invoicePricing.Zaplacono;
            set => paidEdit.EditValue = value;
        }

        public bool ZaplaconoTylkoDoOdczytu
        {
            get => paidEdit.Properties.ReadOnly;
            set => paidEdit.Properties.ReadOnly = value;
        }

        public bool WidocznyLinkZaplacono
        {
            get => paidLinkControl.Visible;
            set => paidLinkControl.Visible = value;
        }

        public bool TylkoDoOdczytu
        {
            get => tylkoDoOdczytu;
            // Making the panel read-only also turns off grid editing, and setting false turns grid
            // editing back on.
            set { tylkoDoOdczytu = value; gridView.OptionsBehavior.Editable = !value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IRodzajCeny RodzajCeny
        {
            // Searched in the cache on every read, so a Guid with no matching price kind gives
            // null.
            get => DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.RodzajeCen.FirstOrDefault(IsSelectedPriceType);
            // Stores the Guid and selects it in the price kind box; a null value throws at
            // value.Guid before anything is stored.
            set { priceTypeGuid = value.Guid; priceTypeEdit.EditValue = value.Guid; }
        }

        /// <summary>
        /// Sales prices by default; each PanelZakupu assignment overwrites this value.
        /// </summary>
        public UzyjCen UzywaneCeny { get; set; } = UzyjCen.Sprzedazy;

        public Guid? KontekstKontrahentGUID { get; set; }

        public bool PokazujStanyMinimalneTowarow { get; set; }

        public bool SprawdzajBrakiMaterialu { get; set; }

        public bool DodajNoweMaterialyDoMagazynu { get; set; }

        public bool PrzyciskOpisWidoczny { get; set; }

        /// <summary>
        /// True when either list holds at least one row; both empty means no shortage is reported.
        /// </summary>
        public bool IstniejaBrakiTowaru => missingItemRows.Count > 0 || stockShortageRows.Count > 0;

        public bool PanelZakupu
        {
            get => panelZakupu;
            // True gives Zakupu and false gives Sprzedazy, replacing any value set on UzywaneCeny
            // earlier.
            set { panelZakupu = value; UzywaneCeny = value ? UzyjCen.Zakupu : UzyjCen.Sprzedazy; }
        }

        public bool CompactMode
        {
            get => compactMode;
            // The flag is stored first, so ApplyCompactMode runs after the new value is in place.
            set { compactMode = value; ApplyCompactMode(); }
        }

        /// <summary>
        /// Like the setters below it, this stores the flag before calling UpdateLayout, so the
        /// layout is rebuilt after the change.
        /// </summary>
        public bool PanelBezVAT { get => panelBezVAT; set { panelBezVAT = value; UpdateLayout(); } }

        public bool RodzajCenyWidoczny { get => rodzajCenyWidoczny; set { rodzajCenyWidoczny = value; grpPriceKind.Visible = value; UpdateLayout(); } }

        public bool SposobLiczeniaWidoczny { get => sposobLiczeniaWidoczny; set { sposobLiczeniaWidoczny = value; UpdateLayout(); } }

        public bool WidoczneStawki { get => widoczneStawki; set { widoczneStawki = value; grpMain.Visible = value; UpdateLayout(); } }

        public bool WidoczneSumy { get => widoczneSumy; set { widoczneSumy = value; sumsGroup.Visible = value; UpdateLayout(); } }

        public bool WidocznyMagazyn { get => widocznyMagazyn; set { widocznyMagazyn = value; grpCurrency.Visible = value; UpdateLayout(); } }

        public bool WidocznyWyborWaluty { get => widocznyWyborWaluty; set { widocznyWyborWaluty = value; currencyGroup.Visible = value; UpdateLayout(); } }

        /// <summary>
        /// Settings the host reads back when saving: whether changed prices and new goods of the
        /// rows are written to the goods.
        /// </summary>
        public bool AktualizujNoweCeny { get; set; }

        public bool AktualizujNoweTowary { get; set; }

        /// <summary>
        /// Hosts pass CCommonSettings.ShowStockItemInfo, the setting the stock hint reads.
        /// </summary>
        public bool PokazujInformacjeTowaru { get; set; } = true;

        public bool HistoriaCenWidoczna
        {
            // True only when every button tagged "Price" is visible; with no such button, All
            // returns true.
            get => PriceButtons("Price").All(b => b.Visible);
            // Every button tagged "Price" gets the same visibility.
            set { foreach (var b in PriceButtons("Price")) b.Visible = value; }
        }

        /// <summary>
        /// Picks the price history edit's buttons by their Tag text; a button with a null Tag is
        /// skipped instead of throwing on ToString.
        /// </summary>
        private IEnumerable<EditorButton> PriceButtons(string tag) =>
            priceHistoryButtonEdit.Buttons.OfType<EditorButton>().Where(b => b.Tag != null && b.Tag.ToString() == tag);

        public bool NazwaTylkoDoOdczytu
        {
            get => stockIconColumn.OptionsColumn.ReadOnly;
            set => stockIconColumn.OptionsColumn.ReadOnly = value;
        }

        public bool WidocznaKolumnaKlasa { get => classColumn.Visible; set => classColumn.Visible = value; }

        public bool WidocznaKolumnaKod { get => codeColumnBanded.Visible; set => codeColumnBanded.Visible = value; }

        /// <summary>
        /// This panel has no PKWiU column; the value is only kept.
        /// </summary>
        public bool WidocznaKolumnaPKWiU { get; set; }

        public bool WidocznePoleDoZaplaty
        {
            get => amountDueEdit.Visible;
            // The label follows the box, so field and caption hide together; the getter reads the
            // box alone.
            set { amountDueEdit.Visible = value; amountDueLabel.Visible = value; }
        }

        public bool WidocznePoleZaplacono
        {
            get => paidEdit.Visible;
            // Same pairing as the amount due field: box and label share one flag.
            set { paidEdit.Visible = value; paidLabel.Visible = value; }
        }

        public bool WidocznePrzyciski
        {
            get => btnSelect.Visible;
            // One flag drives four buttons, while the getter reports btnSelect alone, so it
            // reflects the others only when they are set through this property.
            set { btnSelect.Visible = value; sumsButton.Visible = value; sumsUpperButton.Visible = value; extraSumsButton.Visible = value; }
        }

        public bool WidocznyPanelAktualizacji { get => updatePanel.Visible; set => updatePanel.Visible = value; }

        /// <summary>
        /// Symbol waluty
        /// </summary>
        public string Waluta { get => currencyComboBox.Text; set => currencyComboBox.Text = value; }

        #endregion Properties

    }
}
