// Stands in for DevExpress.XtraGrid.Controls.FindControl: the find panel above a grid; what the user types filters the rows.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Controls
{
    public class FindControl : XtraUserControl
    {
        private readonly ColumnView view;
        private readonly Timer delay = new Timer();
        // The panel that holds the find box and its buttons.
        private readonly FlowLayoutPanel Layout;

        public FindControl(ColumnView view)
        {
            this.view = view;
            Dock = DockStyle.Top;
            Height = 30;
            Layout = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(2) };
            FindEdit = new TextEdit { Name = "TxtFind", Width = 250 };
            var find = new SimpleButton { Name = "BtnFind", Text = "Szukaj", AutoSize = true };
            var clear = new SimpleButton { Name = "BtnClear", Text = "Wyczyść", AutoSize = true };
            Layout.Controls.AddRange(new Control[] { FindEdit, find, clear });
            Controls.Add(Layout);
            delay.Tick += (s, e) => { delay.Stop(); ApplyFilter(); };
            FindEdit.EditValueChanged += (s, e) =>
            {
                delay.Stop();
                delay.Interval = Math.Max(1, FindDelay);
                delay.Start();
            };
            find.Click += (s, e) => ApplyFilter();
            clear.Click += (s, e) => { FindEdit.EditValue = ""; ApplyFilter(); };
        }

        public TextEdit FindEdit { get; }
        internal int FindDelay { get; set; } = 1000;

        private void ApplyFilter() => view.ApplyFindFilter(Convert.ToString(FindEdit.EditValue));

        protected override void Dispose(bool disposing)
        {
            if (disposing) delay.Dispose();
            base.Dispose(disposing);
        }
    }
}
