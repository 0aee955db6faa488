/*
 * Builds a dashboard of animated tiles that summarise unsettled sales and purchase invoices, and
 * opens the matching invoice list when a tile is clicked. Each time the document is activated,
 * DocumentActivated discards the tile panel, recreates it through InitControls, then loads sales
 * and purchase invoices and adds one tile group for each. For each group, the rows are split into
 * five date-based subsets; GetControlStatistic reduces each subset to a header plus one line per
 * element type, and GetTileitem turns those lines into a tile with one animated frame per line.
 * Each tile is wired to a click handler that builds an invoice filter and asks the tab manager to
 * switch to the sales or purchase invoice tab.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.XtraEditors;
using CommonClasses;
using CommonClasses.Interfaces;
using CommonClasses.Enums;
using DatabaseLibraries;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Filters;
using FormMain.TabManager;
using DocumentManager.Interfaces;

namespace FormMain.Tabs.Pulpit
{
    [NestedableFormDescription("03EF5888-2C83-449D-A01C-58EAC38E4E9A", "Pulpit", "#FFA52A2A", DocumentManager.DocumentTextAlignment.Center, false, false, false)]
    public class FPulpit : BaseNestedableForm, INestedableForm, INestedableDocument
    {
        //*** PROPERTIES *******************************************************

        public System.Drawing.Color Tint
        {
            get
            {
                return System.Drawing.Color.Brown;
            }
        }

        /// <summary>
        /// Returns the same Center alignment that the class attribute declares.
        /// </summary>
        public DocumentManager.DocumentTextAlignment TextAlignment
        {
            get
            {
                return DocumentManager.DocumentTextAlignment.Center;
            }
        }

        //*** FIELDS & CONSTANTS **********************************************************
        private System.Drawing.Font _fontNormal10;
        /// <summary>
        /// Fonts are created once in the constructor, before InitControls reads them. The 10 and 12
        /// point fonts style the tile panel itself, and the 14 and 32 point fonts are used for the
        /// middle text line of each tile frame.
        /// </summary>
        private System.Drawing.Font _fontNormal12;
        private System.Drawing.Font _fontNormal14;
        private System.Drawing.Font _fontNormal32;

        /// <summary>
        /// Replaced by a new instance on every activation, so other code should not keep a
        /// reference to an older panel.
        /// </summary>
        private DevExpress.XtraEditors.TileControl tilePanel;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;

        /// <summary>
        /// Shared by all instances of the form and seeded from the current millisecond, so the seed
        /// falls between 0 and 999. It is used only to vary the frame timing of each tile.
        /// </summary>
        static Random rand = new Random(DateTime.Now.Millisecond * 1);

        //*** INIT AND CONSTRUCTOR **********************************************

        public FPulpit()
        {
            // The designer layout must exist before the tile panel is added, so that InitControls
            // can bring the panel in front of the title label.
            InitializeComponent();
            this.Guid = new Guid("369CBF52-1387-422B-A86B-7A4F1BA31677");
            this.Icon = System.Drawing.Icon.FromHandle(Images.Pulpit.GetHicon());

            // Uses Segoe UI when it is installed and Tahoma otherwise, with the same four point
            // sizes in both cases.
            if (GlobalHelper.FontExists("Segoe UI"))
            {
                this._fontNormal14 = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this._fontNormal32 = new System.Drawing.Font("Segoe UI", 32F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this._fontNormal12 = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this._fontNormal10 = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            }
            else
            {
                this._fontNormal14 = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this._fontNormal32 = new System.Drawing.Font("Tahoma", 32F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this._fontNormal12 = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this._fontNormal10 = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            }

            // Runs last because the panel's appearance reads _fontNormal10 and _fontNormal12,
            // which must already be assigned.
            this.InitControls();
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            //
            // labelControlTitle
            //
            this.labelControlTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControlTitle.Location = new System.Drawing.Point(0, 0);
            this.labelControlTitle.Name = "labelControlTitle";
            this.labelControlTitle.Size = new System.Drawing.Size(640, 25);
            this.labelControlTitle.TabIndex = 0;
            this.labelControlTitle.Text = "Pulpit";
            //
            // FPulpit
            //
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.labelControlTitle);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FPulpit";
            this.Text = "Pulpit";
            this.ResumeLayout(false);
        }

        #region handlePanel

        /// <summary>
        /// Shown for the tile built from sales invoices due today. It opens the sales invoices tab
        /// filtered to unsettled invoices whose payment date is exactly today, because the from and
        /// to dates are the same.
        /// </summary>
        void tileProchaster_ItemClick(object sender, TileItemEventArgs e)
        {
            CFiltrFaktur filter = new CFiltrFaktur();
            filter.StatusRozliczenie = Filtr.Status.Tak;
            filter.Rozliczenie = Filtr.Rozliczenie.Nie;
            filter.StatusTerminZaplaty = Filtr.Status.Tak;
            filter.TerminZaplatyOd = DateTime.Today.Date;
            filter.TerminZaplatyDo = DateTime.Today.Date;

            MainFormHolder.TabManagerInterface.ChangeTab(filter, ETabKind.Faktury, ETabKind.FakturySprzedazy);
        }

        /// <summary>
        /// Shown for the sales tile covering today and tomorrow. It opens sales invoices that are
        /// unsettled and due between today and today plus one day.
        /// </summary>
        void tilePzyszly_ItemClick(object sender, TileItemEventArgs e)
        {
            CFiltrFaktur filter = new CFiltrFaktur();
            filter.StatusRozliczenie = Filtr.Status.Tak;
            filter.Rozliczenie = Filtr.Rozliczenie.Nie;
            filter.StatusTerminZaplaty = Filtr.Status.Tak;
            filter.TerminZaplatyOd = DateTime.Today.Date;
            filter.TerminZaplatyDo = DateTime.Today.Date.AddDays(1).Date;

            MainFormHolder.TabManagerInterface.ChangeTab(filter, ETabKind.Faktury, ETabKind.FakturySprzedazy);
        }

        /// <summary>
        /// Shown for the sales tile covering the next week. It opens unsettled sales invoices due
        /// from today through today plus seven days.
        /// </summary>
        void tileNWTydzien_ItemClick(object sender, TileItemEventArgs e)
        {
            CFiltrFaktur filter = new CFiltrFaktur();
            filter.StatusRozliczenie = Filtr.Status.Tak;
            filter.Rozliczenie = Filtr.Rozliczenie.Nie;
            filter.StatusTerminZaplaty = Filtr.Status.Tak;
            filter.TerminZaplatyOd = DateTime.Today.Date;
            filter.TerminZaplatyDo = DateTime.Today.Date.AddDays(7).Date;

            MainFormHolder.TabManagerInterface.ChangeTab(filter, ETabKind.Faktury, ETabKind.FakturySprzedazy);
        }

        /// <summary>
        /// Shown for the sales tile built from rows dated before today. It filters only on the
        /// timeliness flag set to No and does not set a date range or a settlement condition.
        /// </summary>
        void tileZM_ItemClick(object sender, TileItemEventArgs e)
        {
            CFiltrFaktur filter = new CFiltrFaktur();
            filter.StatusTerminowosc = Filtr.Status.Tak;
            filter.Terminowosc = Filtr.Terminowosc.Nie;

            MainFormHolder.TabManagerInterface.ChangeTab(filter, ETabKind.Faktury, ETabKind.FakturySprzedazy);
        }

        /// <summary>
        /// Shown for the sales tile that counts every unsettled invoice. Only the settlement
        /// condition is set, so all due dates pass the filter.
        /// </summary>
        void tileOP_ItemClick(object sender, TileItemEventArgs e)
        {
            CFiltrFaktur filter = new CFiltrFaktur();
            filter.StatusRozliczenie = Filtr.Status.Tak;
            filter.Rozliczenie = Filtr.Rozliczenie.Nie;

            MainFormHolder.TabManagerInterface.ChangeTab(filter, ETabKind.Faktury, ETabKind.FakturySprzedazy);
        }

        /// <summary>
        /// The purchase-side counterpart of tileProchaster_ItemClick. It uses the same filter for
        /// invoices due exactly today but opens the purchase invoices tab.
        /// </summary>
        void tileAProchaszty_ItemClick(object sender, TileItemEventArgs e)
        {
            CFiltrFaktur filter = new CFiltrFaktur();
            filter.StatusRozliczenie = Filtr.Status.Tak;
            filter.Rozliczenie = Filtr.Rozliczenie.Nie;
            filter.StatusTerminZaplaty = Filtr.Status.Tak;
            filter.TerminZaplatyOd = DateTime.Today.Date;
            filter.TerminZaplatyDo = DateTime.Today.Date;

            MainFormHolder.TabManagerInterface.ChangeTab(filter, ETabKind.Faktury, ETabKind.FakturyZakupu);
        }

        /// <summary>
        /// The purchase-side counterpart of tilePzyszly_ItemClick. It opens unsettled purchase
        /// invoices due between today and tomorrow.
        /// </summary>
        void tileAPzyszly_ItemClick(object sender, TileItemEventArgs e)
        {
            CFiltrFaktur filter = new CFiltrFaktur();
            filter.StatusRozliczenie = Filtr.Status.Tak;
            filter.Rozliczenie = Filtr.Rozliczenie.Nie;
            filter.StatusTerminZaplaty = Filtr.Status.Tak;
            filter.TerminZaplatyOd = DateTime.Today.Date;
            filter.TerminZaplatyDo = DateTime.Today.Date.AddDays(1).Date;

            MainFormHolder.TabManagerInterface.ChangeTab(filter, ETabKind.Faktury, ETabKind.FakturyZakupu);
        }

        /// <summary>
        /// The purchase-side counterpart of tileNWTydzien_ItemClick. It opens unsettled purchase
        /// invoices due within today plus seven days.
        /// </summary>
        void tileANWTydzien_ItemClick(object sender, TileItemEventArgs e)
        {
            CFiltrFaktur filter = new CFiltrFaktur();
            filter.StatusRozliczenie = Filtr.Status.Tak;
            filter.Rozliczenie = Filtr.Rozliczenie.Nie;
            filter.StatusTerminZaplaty = Filtr.Status.Tak;
            filter.TerminZaplatyOd = DateTime.Today.Date;
            filter.TerminZaplatyDo = DateTime.Today.Date.AddDays(7).Date;

            MainFormHolder.TabManagerInterface.ChangeTab(filter, ETabKind.Faktury, ETabKind.FakturyZakupu);
        }

        /// <summary>
        /// The purchase-side counterpart of tileZM_ItemClick. It filters purchase invoices on the
        /// timeliness flag set to No.
        /// </summary>
        void tileAZM_ItemClick(object sender, TileItemEventArgs e)
        {
            CFiltrFaktur filter = new CFiltrFaktur();
            filter.StatusTerminowosc = Filtr.Status.Tak;
            filter.Terminowosc = Filtr.Terminowosc.Nie;

            MainFormHolder.TabManagerInterface.ChangeTab(filter, ETabKind.Faktury, ETabKind.FakturyZakupu);
        }

        /// <summary>
        /// The purchase-side counterpart of tileOP_ItemClick. It opens all unsettled purchase
        /// invoices.
        /// </summary>
        void tileAOP_ItemClick(object sender, TileItemEventArgs e)
        {
            CFiltrFaktur filter = new CFiltrFaktur();
            filter.StatusRozliczenie = Filtr.Status.Tak;
            filter.Rozliczenie = Filtr.Rozliczenie.Nie;

            MainFormHolder.TabManagerInterface.ChangeTab(filter, ETabKind.Faktury, ETabKind.FakturyZakupu);
        }

        #endregion

        /// <summary>
        /// Sets the non-public instance field isReady of TileControl to true on the current panel
        /// through reflection. If the field cannot be found, GetField returns null and SetValue
        /// throws, and DocumentActivated's catch block handles that exception.
        /// </summary>
        private void MakeTileVisible()
        {
            typeof(DevExpress.XtraEditors.TileControl).GetField("isReady", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this.tilePanel, true);
        }

        /// <summary>
        /// The first element is always the header, followed by one element per distinct upper-cased
        /// "Element DS" value. For example, three rows of types "a", "A" and "b" with values 10, 5
        /// and 2 produce a header showing 3, a row "15.00 A" with 2 invoices, and a row "2.00 B"
        /// with 1 invoice. An empty list yields only the header, showing 0.
        /// </summary>
        private TileControlStat GetControlStatistic(List<System.Data.DataRow> dataRows, string groupTitle)
        {
            TileControlStat tileControlStat = new TileControlStat();

            tileControlStat.TileElements.Add(this.GetHeaderElement(dataRows, groupTitle));

            foreach (var group in dataRows.GroupBy(x => x["Element DS"].ToUpperString(string.Empty)))
            {
                string name = group.Key;
                // Values go through ToDecimal before they are added, so each group total is built
                // from the converted values and then shown with two decimals.
                decimal sum = group.Sum(x => x["Wartosc DS"].ToDecimal(decimal.Zero, 2));
                int count = group.Count();
                tileControlStat.TileElements.Add(this.GetRowElement(groupTitle, name, sum, count));
            }

            return tileControlStat;
        }

        /// <summary>
        /// ItemKind 0 marks the header, which GetItemElements renders with the 32 point middle
        /// line. The middle line holds the total row count, and the bottom line holds the noun form
        /// for that count.
        /// </summary>
        private TileControlStatElement GetHeaderElement(List<System.Data.DataRow> dataRows, string groupTitle)
        {
            TileControlStatElement tileControlStatElement = new TileControlStatElement();

            tileControlStatElement.ItemKind = 0;
            tileControlStatElement.Line1 = groupTitle;
            tileControlStatElement.Line2 = dataRows.Count.ToString();
            tileControlStatElement.Line3 = this.FakturaPlural(dataRows.Count);

            return tileControlStatElement;
        }

        /// <summary>
        /// ItemKind 1 marks a per-type row. For example, a sum of 1234.5, the name "X" and a count
        /// of 3 give "1,234.50 X" and "3 faktury". The group separator and decimal mark follow the
        /// current culture's "n2" format.
        /// </summary>
        private TileControlStatElement GetRowElement(string groupTitle, string name, decimal sum, int count)
        {
            TileControlStatElement tileControlStatElement = new TileControlStatElement();

            tileControlStatElement.ItemKind = 1;
            tileControlStatElement.Line1 = groupTitle;
            tileControlStatElement.Line2 = string.Format("{0} {1}", sum.ToString("n2"), name);
            tileControlStatElement.Line3 = string.Format("{0} {1}", count, this.FakturaPlural(count));

            return tileControlStatElement;
        }

        /// <summary>
        /// Lays the three lines of one statistic element out top, middle and bottom in a single
        /// tile frame. Only the middle line sets its own font, so the top and bottom lines fall
        /// back to the panel's 10 point item font.
        /// </summary>
        private IEnumerable<TileItemElement> GetItemElements(TileControlStatElement tileControlStatElement)
        {
            TileItemElement tileItemElement1 = new TileItemElement()
            {
                Text = tileControlStatElement.Line1,
                TextAlignment = TileItemContentAlignment.TopCenter
            };

            TileItemElement tileItemElement2 = new TileItemElement()
            {
                Text = tileControlStatElement.Line2,
                TextAlignment = TileItemContentAlignment.MiddleCenter
            };

            tileItemElement2.Appearance.Normal.Font = tileControlStatElement.ItemKind == 0 ? _fontNormal32 : _fontNormal14;
            tileItemElement2.Appearance.Normal.Options.UseFont = true;

            TileItemElement tileItemElement3 = new TileItemElement()
            {
                Text = tileControlStatElement.Line3,
                TextAlignment = TileItemContentAlignment.BottomCenter
            };

            return new[] { tileItemElement1, tileItemElement2, tileItemElement3 };
        }

        /// <summary>
        /// Each statistic element becomes a separate frame, so a tile cycles from its header frame
        /// through one frame per element type. A tile with no invoices has a single frame.
        /// </summary>
        private TileItem GetTileitem(TileControlStat tileControlStat, Color color1, Color color2, Image image)
        {
            TileItem tileItem = new TileItem();

            tileItem.AppearanceItem.Normal.BackColor = color1;
            tileItem.AppearanceItem.Normal.BackColor2 = color2;
            tileItem.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            tileItem.AppearanceItem.Normal.Options.UseBackColor = true;

            // Every tile gets Id 1. Names stay distinct because each one has a new 32-digit
            // hexadecimal Guid appended.
            tileItem.Id = 1;
            tileItem.Name = "tileCheckers" + Guid.NewGuid().ToString("N");
            tileItem.ContentAnimation = DevExpress.XtraEditors.TileItemContentAnimationType.RandomSegmentedFade;
            // Frame intervals fall between 5000 and 6499 milliseconds, so the tiles do not all
            // change frames at the same moment.
            tileItem.FrameAnimationInterval = 5000 + FPulpit.rand.Next(1500);
            tileItem.BackgroundImage = image;
            tileItem.BackgroundImageAlignment = TileItemContentAlignment.MiddleCenter;

            foreach (TileControlStatElement tileControlStatElement in tileControlStat.TileElements)
            {
                TileItemFrame tileItemFrame1 = new TileItemFrame();
                // Each frame copies the tile's background image so the icon stays visible while
                // the frames fade between one another.
                tileItemFrame1.BackgroundImage = tileItem.BackgroundImage;

                foreach (TileItemElement element in this.GetItemElements(tileControlStatElement))
                {
                    tileItemFrame1.Elements.Add(element);
                }

                tileItem.Frames.Add(tileItemFrame1);
            }

            return tileItem;
        }

        /// <summary>
        /// Returns the Polish noun form that follows a count. The value 1 gives "faktura"; 11 to 19
        /// give "faktur"; otherwise a last digit of 2, 3 or 4 gives "faktury" and anything else
        /// gives "faktur". For example, 13 gives "faktur", 23 gives "faktury", and 0 or 25 give
        /// "faktur".
        /// </summary>
        private string FakturaPlural(int count)
        {
            if (count == 1)
                return "faktura";

            if (count > 10 && count < 20)
                return "faktur";
            else
            {
                int val = count % 10;
                if (val == 2 || val == 3 || val == 4)
                    return "faktury";
                else
                    return "faktur";
            }
        }

        /// <summary>
        /// Creates a fresh panel each time it is called, so DocumentActivated must remove and
        /// dispose the previous panel first to avoid stacking panels on the form.
        /// </summary>
        private void InitControls()
        {
            this.tilePanel = new DevExpress.XtraEditors.TileControl();

            this.Controls.Add(this.tilePanel);

            //
            // tilePanel
            //

            this.tilePanel.AllowDrag = false;
            // Group captions use the 12 point font and tile text defaults to the 10 point font, so
            // the constructor must have set both fonts already.
            this.tilePanel.AppearanceGroupText.Font = this._fontNormal12;
            this.tilePanel.AppearanceGroupText.Options.UseFont = true;
            this.tilePanel.AppearanceItem.Normal.BorderColor = System.Drawing.Color.DimGray;
            this.tilePanel.AppearanceItem.Normal.Font = this._fontNormal10;
            this.tilePanel.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tilePanel.AppearanceItem.Normal.Options.UseFont = true;
            this.tilePanel.BackColor = System.Drawing.Color.White;
            this.tilePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tilePanel.Location = new System.Drawing.Point(0, 0);
            this.tilePanel.Name = "tilePanel";
            this.tilePanel.Size = new System.Drawing.Size(640, 480);
            // With three rows of 160-pixel items, the five tiles of each group wrap into columns,
            // and scroll buttons appear when the groups do not fit.
            this.tilePanel.RowCount = 3;
            this.tilePanel.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tilePanel.ShowGroupText = true;
            this.tilePanel.ItemSize = 160;
            this.tilePanel.TabIndex = 0;

            // WinForms docks controls from the back of the z-order to the front. Bringing the Fill
            // panel to the front makes it dock last, so it takes the space below the title label
            // that is docked at the top.
            this.tilePanel.BringToFront();
        }

        /// <summary>
        /// Loads every unsettled sales invoice once and builds five statistics from that single
        /// list, which it passes to the sales tile builder. The data source is disposed in the
        /// finally block even when a query or a statistic throws.
        /// </summary>
        private void GraphEssentialStatistics()
        {
            NavBDFakturySprzedazy navBDFakturySprzedazy = new NavBDFakturySprzedazy(string.Empty);
            
            try
            {

                CFiltrFaktur filter = new CFiltrFaktur
                {
                    StatusRozliczenie = Filtr.Status.Tak,
                    Rozliczenie = Filtr.Rozliczenie.Nie
                };

                // Setting the page size to int.MaxValue makes FirstPage return every matching row
                // in one page, so the statistics cover the whole filtered set and not only one
                // page.
                navBDFakturySprzedazy.PageSize = int.MaxValue;
                navBDFakturySprzedazy.SetFilter(filter);
                List<DataRow> invList = navBDFakturySprzedazy.FirstPage().Rows.OfType<DataRow>().ToList();

                List<DataRow> tmpInvList = invList.ToList();
                TileControlStat miSellAll = this.GetControlStatistic(tmpInvList, "razem");

                // The date checks treat ToInt values as ordered like the dates themselves. If
                // today is day 10, this subset keeps due dates from day 10 through day 17, and the
                // next subsets keep days 10 to 11, then exactly day 10, then anything before day
                // 10. The first three windows overlap, so one invoice can be counted in several
                // tiles.
                tmpInvList = invList.Where(x => x["Termin platnosci DS"].ToInt() >= DateTime.Now.Date.ToInt()
                    && x["Termin platnosci DS"].ToInt() <= DateTime.Now.Date.AddDays(7).ToInt()).ToList();
                TileControlStat miSellAllNew = this.GetControlStatistic(tmpInvList, "rozliczen");

                tmpInvList = invList.Where(x => x["Termin platnosci DS"].ToInt() >= DateTime.Now.Date.ToInt()
                    && x["Termin platnosci DS"].ToInt() <= DateTime.Now.Date.AddDays(1).ToInt()).ToList();
                TileControlStat miSellCurrent = this.GetControlStatistic(tmpInvList, "częściowych rozliczeń");

                tmpInvList = invList.Where(x => x["Termin platnosci DS"].ToInt() == DateTime.Now.Date.ToInt()).ToList();
                TileControlStat miSellEnded = GetControlStatistic(tmpInvList, "zakwalifikowanych");

                tmpInvList = invList.Where(x => x["Termin platnosci DS"].ToInt() < DateTime.Now.Date.ToInt()).ToList();
                TileControlStat miSellPartlyEndedTwat = this.GetControlStatistic(tmpInvList, "częściowych na tydzień");

                // The five statistics are passed in a fixed order. The sales tile builder assigns
                // colours and click handlers by parameter position, so changing the order changes
                // which filter each tile opens.
                GraphEssentialSalesStatistics(miSellAll, miSellAllNew, miSellCurrent, miSellEnded, miSellPartlyEndedTwat);

            }
            finally
            {
                navBDFakturySprzedazy.Dispose();
            }

        }


        /// <summary>
        /// Mirrors GraphEssentialStatistics for purchase invoices, with the same filter, the same
        /// date windows and the same group titles. It then calls the five-parameter overload of
        /// this method name, which adds the purchase group after the sales group.
        /// </summary>
        private void GraphEssentialPurchasesStatistics()
        {
            NavBDFakturyZakupu navBDFakturyZakupu = new NavBDFakturyZakupu();

            try
            {
                CFiltrFaktur filter = new CFiltrFaktur
                {
                    StatusRozliczenie = Filtr.Status.Tak,
                    Rozliczenie = Filtr.Rozliczenie.Nie
                };

                navBDFakturyZakupu.PageSize = int.MaxValue;
                navBDFakturyZakupu.SetFilter(filter);
                List<DataRow> invList = navBDFakturyZakupu.FirstPage().Rows.OfType<DataRow>().ToList();

                List<DataRow> tmpInvList = invList.ToList();
                TileControlStat miBuyAll = this.GetControlStatistic(tmpInvList, "razem");

                tmpInvList = invList.Where(x => x["Termin platnosci DS"].ToInt() >= DateTime.Now.Date.ToInt()
                    && x["Termin platnosci DS"].ToInt() <= DateTime.Now.Date.AddDays(7).ToInt()).ToList();
                TileControlStat miBuyAllNew = this.GetControlStatistic(tmpInvList, "rozliczen");

                tmpInvList = invList.Where(x => x["Termin platnosci DS"].ToInt() >= DateTime.Now.Date.ToInt()
                    && x["Termin platnosci DS"].ToInt() <= DateTime.Now.Date.AddDays(1).ToInt()).ToList();
                TileControlStat miBuyCurrent = this.GetControlStatistic(tmpInvList, "częściowych rozliczeń");

                tmpInvList = invList.Where(x => x["Termin platnosci DS"].ToInt() == DateTime.Now.Date.ToInt()).ToList();
                TileControlStat miBuyEnded = this.GetControlStatistic(tmpInvList, "zakwalifikowanych");

                tmpInvList = invList.Where(x => x["Termin platnosci DS"].ToInt() < DateTime.Now.Date.ToInt()).ToList();
                TileControlStat miPartlyEndedTwat = this.GetControlStatistic(tmpInvList, "częściowych na tydzień");

                GraphEssentialPurchasesStatistics(miBuyAll, miBuyAllNew, miBuyCurrent, miBuyEnded, miPartlyEndedTwat);

            }
            finally
            {
                navBDFakturyZakupu.Dispose();
            }

        }

        /// <summary>
        /// Adds the sales group to the panel. Each tile's colour pair and click handler match its
        /// date window: all unsettled invoices, the next seven days, today and tomorrow, today
        /// only, and rows dated before today. The same icon is used for every tile in the group.
        /// </summary>
        private void GraphEssentialSalesStatistics(TileControlStat miSellAll,
            TileControlStat miSellAllNew, TileControlStat miSellCurrent, TileControlStat miSellEnded, TileControlStat miSellPartlyEndedTwat)
        {
            // create groups
            TileGroup tileGroupSell = new TileGroup();
            tileGroupSell.Text = "Faktury sprzedaży";

            // create tile items
            TileItem tileItemAll = this.GetTileitem(miSellAll, Color.FromArgb(72, 117, 250), Color.FromArgb(58, 93, 199), Images.Glyphicons_10_modal_window_empty);
            TileItem tileItemAllNew = this.GetTileitem(miSellAllNew, Color.FromArgb(34, 178, 34), Color.FromArgb(24, 128, 24), Images.Glyphicons_10_modal_window_empty);
            TileItem tileItemCurrent = this.GetTileitem(miSellCurrent, Color.FromArgb(230, 186, 14), Color.FromArgb(178, 145, 11), Images.Glyphicons_10_modal_window_empty);
            TileItem tileItemEnded = this.GetTileitem(miSellEnded, Color.FromArgb(230, 21, 62), Color.FromArgb(204, 18, 55), Images.Glyphicons_10_modal_window_empty);
            // The last tile uses the same colour for both gradient stops, so it shows as a flat
            // fill.
            TileItem tileItemPartlyEndedTwat = this.GetTileitem(miSellPartlyEndedTwat, Color.FromArgb(230, 25, 155), Color.FromArgb(230, 25, 155), Images.Glyphicons_10_modal_window_empty);

            tileGroupSell.Items.Add(tileItemAll);
            tileGroupSell.Items.Add(tileItemAllNew);
            tileGroupSell.Items.Add(tileItemCurrent);
            tileGroupSell.Items.Add(tileItemEnded);
            tileGroupSell.Items.Add(tileItemPartlyEndedTwat);

            // Groups appear in the order they are added. DocumentActivated builds sales first, so
            // this group comes before the purchase group.
            this.tilePanel.Groups.Add(tileGroupSell);

            // Handlers are attached to new tile objects after each rebuild. The old tiles are
            // disposed together with the old panel, so handlers do not pile up across activations.
            tileItemAll.ItemClick += this.tileOP_ItemClick;
            tileItemAllNew.ItemClick += this.tileNWTydzien_ItemClick;
            tileItemCurrent.ItemClick += this.tilePzyszly_ItemClick;
            tileItemEnded.ItemClick += this.tileProchaster_ItemClick;
            tileItemPartlyEndedTwat.ItemClick += this.tileZM_ItemClick;
        }

        /// <summary>
        /// Builds the purchase group with the same colours and layout as the sales group but with a
        /// different icon. Its handlers open the purchase invoices tab instead of the sales tab.
        /// </summary>
        private void GraphEssentialPurchasesStatistics(TileControlStat miBuyAll, 
            TileControlStat miBuyAllNew, TileControlStat miBuyCurrent, TileControlStat miBuyEnded, TileControlStat miPartlyEndedTwat)
        {
            // create groups
            TileGroup tileGroupSell = new TileGroup();
            tileGroupSell.Text = "Faktury zakupu";

            // create tile items
            TileItem tileItempAll = this.GetTileitem(miBuyAll, Color.FromArgb(72, 117, 250), Color.FromArgb(58, 93, 199), Images.Glyphicons_11_file);
            TileItem tileItempAllNew = this.GetTileitem(miBuyAllNew, Color.FromArgb(34, 178, 34), Color.FromArgb(24, 128, 24), Images.Glyphicons_11_file);
            TileItem tileItempCurrent = this.GetTileitem(miBuyCurrent, Color.FromArgb(230, 186, 14), Color.FromArgb(178, 145, 11), Images.Glyphicons_11_file);
            TileItem tileItempEnded = this.GetTileitem(miBuyEnded, Color.FromArgb(230, 21, 62), Color.FromArgb(204, 18, 55), Images.Glyphicons_11_file);
            TileItem tileItempPartlyEndedTwat = this.GetTileitem(miPartlyEndedTwat, Color.FromArgb(230, 25, 155), Color.FromArgb(230, 25, 155), Images.Glyphicons_11_file);

            tileGroupSell.Items.Add(tileItempAll);
            tileGroupSell.Items.Add(tileItempAllNew);
            tileGroupSell.Items.Add(tileItempCurrent);
            tileGroupSell.Items.Add(tileItempEnded);
            tileGroupSell.Items.Add(tileItempPartlyEndedTwat);

            this.tilePanel.Groups.Add(tileGroupSell);

            // Each purchase tile is matched by position with the purchase handler that applies the
            // same date window as the tile's statistic.
            tileItempAll.ItemClick += this.tileAOP_ItemClick;
            tileItempAllNew.ItemClick += this.tileANWTydzien_ItemClick;
            tileItempCurrent.ItemClick += this.tileAPzyszly_ItemClick;
            tileItempEnded.ItemClick += this.tileAProchaszty_ItemClick;
            tileItempPartlyEndedTwat.ItemClick += this.tileAZM_ItemClick;
        }

        #region IDocument

        //*** IDocument ***************************************************

        public void DocumentInitialized()
        {
            // The document manager calls this once when the document is set up; the shown
            // LoadSettings has no body.
            LoadSettings();
        }

        /// <summary>
        /// Rebuilds the dashboard from fresh data on every activation, so the figures reflect the
        /// database at the time the tab is shown.
        /// </summary>
        public void DocumentActivated()
        {
            try
            {
                // The wait form is closed on both the success path and the exception path, so a
                // failed load does not leave it open.
                MainFormHolder.MainFormInterface.ShowWaitForm();

                // The old panel must be removed from Controls and disposed before InitControls
                // adds its replacement. Otherwise each activation would leave another panel and
                // its tiles on the form.
                this.Controls.Remove(this.tilePanel);
                this.tilePanel.Dispose();

                this.InitControls();

                // BeginUpdate and EndUpdate wrap the building of both groups, so the panel applies
                // all the added tiles together instead of after each one.
                this.tilePanel.BeginUpdate();
                this.GraphEssentialStatistics();
                this.GraphEssentialPurchasesStatistics();
                this.tilePanel.EndUpdate();

                // Runs only after EndUpdate, once the panel holds both groups.
                this.MakeTileVisible();

                MainFormHolder.MainFormInterface.CloseWaitForm();
            }
            catch (Exception exception)
            {
                MainFormHolder.MainFormInterface.CloseWaitForm();

                // Any failure in the query, the statistics or the reflection call is passed to the
                // shared error handler. In that case the panel may hold only the groups built
                // before the failure.
                ErrorHelper.HandleException(exception);
            }
        }

        public void DocumentDeactivated()
        {

        }

        public void DocumentClosed()
        {

        }

        public void DocumentClosing(DocumentManager.DocumentClosingEventArgs args)
        {

        }

        //*** saving and loading ***********************************
        public void RefreshData(object parameters = null)
        {
        }

        public void LoadSettings()
        {

        }

        public void SaveSettings()
        {

        }

        #endregion

    }
}
