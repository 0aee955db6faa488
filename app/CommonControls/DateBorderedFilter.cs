/*
 * Presents a from/to date pair as a filter panel and lets one click fill both dates with a preset
 * range. Each link handler switches QuietMode on, writes both DateEdit editors, switches it off
 * and then calls FireFilterStateChanged once, so listeners see one change for the whole range. The
 * public Set* methods compute the same ranges without that final call. DateFrom and DateTo read
 * and write the editors directly, and every preset stores its last day as midnight at that day's
 * start.
 */
using DevExpress.XtraEditors;

namespace CommonControls {
    /// <summary>
    /// Date-range filter with two date editors and quick-preset links that fill both dates at once.
    /// </summary>
    public class DateBorderedFilter : BorderedFilter {
        /// <summary>
        /// The editors and link labels are built in the constructor before InitializeComponent
        /// runs, because InitializeComponent sets their properties and hooks their click events.
        /// The two labels are built by their field initialisers instead.
        /// </summary>
        private readonly DateEdit dateTo;
        private readonly DateEdit dateFrom;
        private readonly LabelControl lblDoDaty = new LabelControl();
        private readonly LabelControl lblZDaty = new LabelControl();
        private readonly TortazoLinkLabel linkLabelBiezacyMiesiac;
        private readonly TortazoLinkLabel linkLabelPoprzedniMiesiac;
        private readonly TortazoLinkLabel linkLabelTenTydzien;
        private readonly TortazoLinkLabel linkLabelTenRok;
        private readonly TortazoLinkLabel linkLabelDzisiaj;
        private readonly TortazoLinkLabel linkLabelInnyPoprzedniDzien;
        public DateBorderedFilter() {
            dateFrom = new DateEdit();
            dateTo = new DateEdit();
            linkLabelBiezacyMiesiac = new TortazoLinkLabel();
            linkLabelPoprzedniMiesiac = new TortazoLinkLabel();
            linkLabelTenTydzien = new TortazoLinkLabel();
            linkLabelTenRok = new TortazoLinkLabel();
            linkLabelDzisiaj = new TortazoLinkLabel();
            linkLabelInnyPoprzedniDzien = new TortazoLinkLabel();
            // Must run after every control field is assigned. Otherwise it would dereference null
            // editors or links.
            InitializeComponent();
            // Adding the children to Controls is what shows them inside the panel.
            // InitializeComponent only places and configures them.
            Controls.Add(dateFrom);
            Controls.Add(dateTo);
            Controls.Add(lblDoDaty);
            Controls.Add(lblZDaty);
            Controls.Add(linkLabelBiezacyMiesiac);
            Controls.Add(linkLabelPoprzedniMiesiac);
            Controls.Add(linkLabelTenTydzien);
            Controls.Add(linkLabelTenRok);
            Controls.Add(linkLabelDzisiaj);
            Controls.Add(linkLabelInnyPoprzedniDzien);
            FilterName = "datefilter";
            Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            // Kept equal to the height passed to Size below, 198 pixels, which leaves room for the
            // last link placed at y 177 with height 15.
            OriginalHeight = 198;
            Size = new System.Drawing.Size(163, 198);
        }
        /// <summary>
        /// Returns the editor's value as it is, so it carries whatever time the editor holds. The
        /// presets always write midnight.
        /// </summary>
        public System.DateTime DateFrom {
            get => dateFrom.DateTime;
            set => dateFrom.DateTime = value;
        }
        /// <summary>
        /// A preset such as this year stores 31 December at 00:00, so a value later on that day
        /// compares greater than DateTo.
        /// </summary>
        public System.DateTime DateTo {
            get => dateTo.DateTime;
            set => dateTo.DateTime = value;
        }
        /// <summary>
        /// Click handler for linkLabelPoprzedniMiesiac, attached in InitializeComponent.
        /// </summary>
        private void LinkLabelBiezacyMiesiac_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            // QuietMode stays true while both dates change, and FireFilterStateChanged runs once
            // after the range is complete.
            QuietMode = true;
            // The time of day from Now is dropped, because only Year and Month are used to build
            // both dates.
            System.DateTime today = System.DateTime.Now;
            // Sets the previous calendar month. On 15 March this gives 1 February to the last day
            // of February, and in January it crosses into December of the year before.
            dateFrom.DateTime = new System.DateTime(today.Year, today.Month, 1).AddMonths(-1);
            dateTo.DateTime = new System.DateTime(today.Year, today.Month, 1).AddDays(-1);
            QuietMode = false;
            FireFilterStateChanged();
        }
        /// <summary>
        /// Click handler for linkLabelBiezacyMiesiac, attached in InitializeComponent. It sets the
        /// current month, for example 1 April to 30 April.
        /// </summary>
        private void LinkLabelPoprzedniMiesiac_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            QuietMode = true;
            System.DateTime today = System.DateTime.Today;
            dateFrom.DateTime = new System.DateTime(today.Year, today.Month, 1);
            // DaysInMonth gives the last day, so the range covers the whole month (28, 29, 30 or
            // 31 days).
            dateTo.DateTime = new System.DateTime(today.Year, today.Month,
                                                  System.DateTime.DaysInMonth(today.Year, today.Month));
            QuietMode = false;
            FireFilterStateChanged();
        }
        /// <summary>
        /// Unlike the other handlers, this one turns QuietMode on only after the offset is worked
        /// out. That changes nothing, since no editor is written before then.
        /// </summary>
        private void LinkLabelTenTydzien_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            System.DateTime today = System.DateTime.Today;
            // Weeks start on Monday: the offset moves back to it, e.g. Wednesday gives -2 and
            // Sunday -6. Today never falls after the end of the range.
            int dayOffset = 0;
            // Each test names a different day, so exactly one of them sets the offset, and the
            // Monday case repeats the starting value of 0. Traced: on a Thursday the 10th, the
            // offset is -3, which gives Monday the 7th to Sunday the 13th.
            if (today.DayOfWeek == System.DayOfWeek.Monday) {
                dayOffset = 0;
            }
            if (today.DayOfWeek == System.DayOfWeek.Tuesday) {
                dayOffset = -1;
            }
            if (today.DayOfWeek == System.DayOfWeek.Wednesday) {
                dayOffset = -2;
            }
            if (today.DayOfWeek == System.DayOfWeek.Thursday) {
                dayOffset = -3;
            }
            if (today.DayOfWeek == System.DayOfWeek.Friday) {
                dayOffset = -4;
            }
            if (today.DayOfWeek == System.DayOfWeek.Saturday) {
                dayOffset = -5;
            }
            if (today.DayOfWeek == System.DayOfWeek.Sunday) {
                dayOffset = -6;
            }
            QuietMode = true;
            dateFrom.DateTime = today.AddDays(dayOffset);
            // Date drops any time part, so the range ends on the Sunday, six days after the start.
            dateTo.DateTime = dateFrom.DateTime.Date.AddDays(6);
            QuietMode = false;
            FireFilterStateChanged();
        }
        private void LinkLabelTenRok_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            QuietMode = true;
            // The time from Now is ignored, because only Year is read.
            System.DateTime today = System.DateTime.Now;
            dateFrom.DateTime = new System.DateTime(today.Year, 1, 1);
            dateTo.DateTime = new System.DateTime(today.Year, 12, 31);
            QuietMode = false;
            FireFilterStateChanged();
        }
        private void LinkLabelDzisiaj_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            QuietMode = true;
            // Today is midnight, so both editors hold the same instant and the range is a single
            // day.
            dateFrom.DateTime = System.DateTime.Today;
            dateTo.DateTime = System.DateTime.Today;
            QuietMode = false;
            FireFilterStateChanged();
        }
        private void LinkLabelInnyPoprzedniDzien_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            QuietMode = true;
            // AddDays handles month and year edges, so on 1 January both dates become 31 December
            // of the year before.
            dateFrom.DateTime = System.DateTime.Today.AddDays(-1);
            dateTo.DateTime = System.DateTime.Today.AddDays(-1);
            QuietMode = false;
            FireFilterStateChanged();
        }
        /// <summary>
        /// The editor starts on 1 January to 31 December of the current year. AllowNullInput is
        /// false, so DateFrom and DateTo always hold a date.
        /// </summary>
        private void InitializeComponent() {
            dateFrom.EditValue = new System.DateTime(System.DateTime.Today.Year, 1, 1, 0, 0, 0, 0);
            dateFrom.Location = new System.Drawing.Point(48, 27);
            dateFrom.Name = "dateFrom";
            dateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            dateFrom.Size = new System.Drawing.Size(108, 20);
            dateFrom.TabIndex = 27;
            // 
            // dateTo
            // 
            dateTo.EditValue = new System.DateTime(System.DateTime.Today.Year, 12, 31, 0, 0, 0, 0);
            dateTo.Location = new System.Drawing.Point(48, 49);
            dateTo.Name = "dateTo";
            dateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            dateTo.Size = new System.Drawing.Size(108, 20);
            dateTo.TabIndex = 26;
            // 
            // lblDoDaty
            // 
            lblDoDaty.Appearance.Options.UseTextOptions = true;
            lblDoDaty.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblDoDaty.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblDoDaty.Location = new System.Drawing.Point(12, 30);
            lblDoDaty.Name = "lblDoDaty";
            lblDoDaty.Size = new System.Drawing.Size(12, 13);
            lblDoDaty.TabIndex = 8;
            lblDoDaty.Text = "od:";
            // 
            // lblZDaty
            // 
            lblZDaty.Appearance.Options.UseTextOptions = true;
            lblZDaty.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblZDaty.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblZDaty.Location = new System.Drawing.Point(12, 52);
            lblZDaty.Name = "lblZDaty";
            lblZDaty.Size = new System.Drawing.Size(12, 13);
            lblZDaty.TabIndex = 9;
            lblZDaty.Text = "do:";
            // 
            // linkLabelBiezacyMiesiac
            // 
            linkLabelBiezacyMiesiac.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            linkLabelBiezacyMiesiac.Location = new System.Drawing.Point(8, 72);
            linkLabelBiezacyMiesiac.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            linkLabelBiezacyMiesiac.Name = "linkLabelBiezacyMiesiac";
            linkLabelBiezacyMiesiac.Size = new System.Drawing.Size(65, 15);
            linkLabelBiezacyMiesiac.TabIndex = 1;
            linkLabelBiezacyMiesiac.TabStop = true;
            linkLabelBiezacyMiesiac.Text = "W tym miesiącu";
            linkLabelBiezacyMiesiac.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelPoprzedniMiesiac_LinkClicked);
            // 
            // linkLabelPoprzedniMiesiac
            // 
            linkLabelPoprzedniMiesiac.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            linkLabelPoprzedniMiesiac.Location = new System.Drawing.Point(8, 93);
            linkLabelPoprzedniMiesiac.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            linkLabelPoprzedniMiesiac.Name = "linkLabelPoprzedniMiesiac";
            linkLabelPoprzedniMiesiac.Size = new System.Drawing.Size(60, 15);
            linkLabelPoprzedniMiesiac.TabIndex = 0;
            linkLabelPoprzedniMiesiac.TabStop = true;
            linkLabelPoprzedniMiesiac.Text = "W poprzednim miesiącu";
            linkLabelPoprzedniMiesiac.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelBiezacyMiesiac_LinkClicked);
            // 
            // linkLabelTenTydzien
            // 
            linkLabelTenTydzien.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            linkLabelTenTydzien.Location = new System.Drawing.Point(8, 114);
            linkLabelTenTydzien.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            linkLabelTenTydzien.Name = "linkLabelTenTydzien";
            linkLabelTenTydzien.Size = new System.Drawing.Size(97, 15);
            linkLabelTenTydzien.TabIndex = 2;
            linkLabelTenTydzien.TabStop = true;
            linkLabelTenTydzien.Text = "W tym tygodniu";
            linkLabelTenTydzien.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelTenTydzien_LinkClicked);
            // 
            // linkLabelTenRok
            // 
            linkLabelTenRok.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            linkLabelTenRok.Location = new System.Drawing.Point(8, 135);
            linkLabelTenRok.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            linkLabelTenRok.Name = "linkLabelTenRok";
            linkLabelTenRok.Size = new System.Drawing.Size(97, 15);
            linkLabelTenRok.TabIndex = 3;
            linkLabelTenRok.TabStop = true;
            linkLabelTenRok.Text = "W tym roku";
            linkLabelTenRok.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelTenRok_LinkClicked);
            // 
            // linkLabelDzisiaj
            // 
            linkLabelDzisiaj.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            linkLabelDzisiaj.Location = new System.Drawing.Point(8, 156);
            linkLabelDzisiaj.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            linkLabelDzisiaj.Name = "linkLabelDzisiaj";
            linkLabelDzisiaj.Size = new System.Drawing.Size(148, 15);
            linkLabelDzisiaj.TabIndex = 5;
            linkLabelDzisiaj.TabStop = true;
            linkLabelDzisiaj.Text = "Dzisiaj";
            linkLabelDzisiaj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelDzisiaj_LinkClicked);
            // 
            // linkLabelInnyPoprzedniDzien
            // 
            linkLabelInnyPoprzedniDzien.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            linkLabelInnyPoprzedniDzien.Location = new System.Drawing.Point(8, 177);
            linkLabelInnyPoprzedniDzien.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            linkLabelInnyPoprzedniDzien.Name = "linkLabelInnyPoprzedniDzien";
            linkLabelInnyPoprzedniDzien.Size = new System.Drawing.Size(97, 15);
            linkLabelInnyPoprzedniDzien.TabIndex = 4;
            linkLabelInnyPoprzedniDzien.TabStop = true;
            linkLabelInnyPoprzedniDzien.Text = "Inny wczorajszy dzień";
            linkLabelInnyPoprzedniDzien.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelInnyPoprzedniDzien_LinkClicked);
        }
        /// <summary>
        /// The public Set* methods only change the dates, with QuietMode on. They never call
        /// FireFilterStateChanged, so the caller decides when to refilter.
        /// </summary>
        public void SetDatePreviousMonth() {
            // Computes the same range as LinkLabelBiezacyMiesiac_LinkClicked but reads Today
            // instead of Now. The result is the same because only Year and Month are read.
            QuietMode = true;
            dateFrom.DateTime = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1).AddMonths(-1);
            dateTo.DateTime = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1).AddDays(-1);
            QuietMode = false;
        }
        /// <summary>
        /// Gives the same dates as LinkLabelPoprzedniMiesiac_LinkClicked, which uses DaysInMonth
        /// instead of month arithmetic.
        /// </summary>
        public void SetDateThisMonth() {
            QuietMode = true;
            dateFrom.DateTime = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
            // The first day of next month minus one day is the last day of this month, e.g. 30
            // April or 29 February in a leap year.
            dateTo.DateTime = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
            QuietMode = false;
        }
        /// <summary>
        /// Here QuietMode is on before the offset is computed, unlike in the matching handler. The
        /// resulting Monday-to-Sunday range is the same.
        /// </summary>
        public void SetDateThisWeek() {
            QuietMode = true;
            System.DateTime today = System.DateTime.Today;
            int dayOffset = 0;
            if (today.DayOfWeek == System.DayOfWeek.Monday) {
                dayOffset = 0;
            }
            if (today.DayOfWeek == System.DayOfWeek.Tuesday) {
                dayOffset = -1;
            }
            if (today.DayOfWeek == System.DayOfWeek.Wednesday) {
                dayOffset = -2;
            }
            if (today.DayOfWeek == System.DayOfWeek.Thursday) {
                dayOffset = -3;
            }
            if (today.DayOfWeek == System.DayOfWeek.Friday) {
                dayOffset = -4;
            }
            if (today.DayOfWeek == System.DayOfWeek.Saturday) {
                dayOffset = -5;
            }
            if (today.DayOfWeek == System.DayOfWeek.Sunday) {
                dayOffset = -6;
            }
            dateFrom.DateTime = today.AddDays(dayOffset);
            dateTo.DateTime = dateFrom.DateTime.Date.AddDays(6);
            QuietMode = false;
        }
        public void SetDateThisYear() {
            QuietMode = true;
            // Starts on 1 January and ends on 31 December of the year Today falls in, both at
            // midnight.
            dateFrom.DateTime = new System.DateTime(System.DateTime.Today.Year, 1, 1);
            dateTo.DateTime = new System.DateTime(System.DateTime.Today.Year, 12, 31);
            QuietMode = false;
        }
        /// <summary>
        /// Both editors get the same midnight value, as in LinkLabelDzisiaj_LinkClicked.
        /// </summary>
        public void SetDateToday() {
            QuietMode = true;
            dateFrom.DateTime = System.DateTime.Today;
            dateTo.DateTime = System.DateTime.Today;
            QuietMode = false;
        }
        /// <summary>
        /// Mirrors LinkLabelInnyPoprzedniDzien_LinkClicked, so on 1 March the single day is the
        /// last day of February.
        /// </summary>
        public void SetDateYesterday() {
            QuietMode = true;
            dateFrom.DateTime = System.DateTime.Today.AddDays(-1);
            dateTo.DateTime = System.DateTime.Today.AddDays(-1);
            QuietMode = false;
        }
    }
}
