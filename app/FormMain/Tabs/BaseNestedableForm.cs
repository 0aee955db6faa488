/*
 * Base class for forms hosted inside tabs, keeping a white borderless look and holding the tab
 * settings (GUID, image index, close and button flags). Derived forms call TriggerAsyncDataRefresh
 * to schedule a reload; the one-shot timer waits 250 ms after the latest call and then invokes
 * RefreshData(null) if the form implements INestedableForm. Static helpers match grid columns
 * against field names and pick a sort column.
 */
#region

using CommonClasses.Interfaces;
using DevExpress.XtraGrid.Columns;
using System;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace FormMain.Tabs
{
    public class BaseNestedableForm : DevExpress.XtraEditors.XtraForm
    {
        readonly bool isMainMenu;

        private Guid _guid;

        /// <summary>
        /// A WinForms timer, so Tick runs on the UI thread and RefreshData can touch controls
        /// directly. It is set to null in Dispose, so TriggerAsyncDataRefresh must not be called
        /// after disposal.
        /// </summary>
        private Timer timer;

        private bool canClose;
        private bool hideButton;

        private int imageIndex;

        private IContainer components;


        public BaseNestedableForm()
        {
            InitializeComponent();
            BackColor = System.Drawing.Color.White;
            CanClose = false;

            //data refresh timer
            timer = new Timer();
            timer.Enabled = false;
            timer.Interval = 250;
            timer.Tick += Timer_Tick;
        }

        public virtual bool IsMainMenu => isMainMenu;

        #region Custom properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new System.Drawing.Color BackColor
        {
            get { return base.BackColor; }
            // The setter ignores the assigned value and keeps white, so neither the designer nor
            // derived forms can change the background.
            set { base.BackColor = System.Drawing.Color.White; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CanClose
        {
            get { return canClose; }
            set { canClose = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Form Form => this;

        [Browsable(true)]
        [Category("Custom")]
        public Guid Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool HideButton
        {
            get { return hideButton; }
            set { hideButton = value; }
        }

        [Browsable(true)]
        [Category("Custom")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; }
        }

        #endregion


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }

            base.Dispose(disposing);
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each start fire only once; a TriggerAsyncDataRefresh made
            // during RefreshData starts a new wait.
            timer.Stop();

            INestedableForm nested;
            if ((nested = this as INestedableForm) != null) 
            {
                nested.RefreshData(null);
            }
        }

        #region Funkcje pomocnicze

        /// <summary>
        /// The WinForms designer calls ShouldSerializeGuid to decide whether to write the Guid
        /// property, so an empty GUID is left out of generated code.
        /// </summary>
        public bool ShouldSerializeGuid() => _guid != Guid.Empty;

        protected static bool ColumnExists(System.Collections.Generic.IEnumerable<DataGridViewColumn> columns,
                                       string columnName)
        {
            foreach (DataGridViewColumn column in columns)
            {
                // Case-sensitive match: a column bound to "Klient" matches "Klient", "_Klient" or
                // "_Klient_ID" but not "klient"; an empty sequence returns false.
                if (column.DataPropertyName == columnName ||
                    $"_{column.DataPropertyName}" == columnName ||
                    $"_{column.DataPropertyName}_ID" == columnName)
                {
                    return true;
                }
            }

            return false;
        }

        protected static bool ColumnExists(System.Collections.Generic.IEnumerable<GridColumn> columns, string columnName)
        {
            foreach (GridColumn column in columns)
            {
                // Same three forms as the DataGridView overload, but compared case-insensitively.
                if (column.FieldName.ToUpperInvariant() == columnName.ToUpperInvariant() ||
                    $"_{column.FieldName}".ToUpperInvariant() == columnName.ToUpperInvariant() ||
                    $"_{column.FieldName}_ID".ToUpperInvariant() == columnName.ToUpperInvariant())
                {
                    return true;
                }
            }

            return false;
        }

        protected static string SafeGetSortByColumn(
            System.Collections.Generic.IEnumerable<DataGridViewColumn> columns, 
            string sortColumnName,  string existingColumnName)
        {
            if (ColumnExists(columns, sortColumnName))
            {

                return sortColumnName;
            }

            // The fallback is returned unchecked, so it can name a missing column if the caller
            // passes one.
            return existingColumnName;
        }

        protected static string SafeGetSortByColumn(
            System.Collections.Generic.IEnumerable<GridColumn> columns, 
            string sortColumnName,  string existingColumnName)
        {
            if (ColumnExists(columns, sortColumnName))
            {
                return sortColumnName;
            }

            return existingColumnName;
        }

        protected void TriggerAsyncDataRefresh()
        {
            // Stop then Start restarts the 250 ms countdown, so a burst of calls collapses into
            // one refresh 250 ms after the last call.
            timer.Stop();
            timer.Start();
        }
        #endregion

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(640, 480);
            Font = new System.Drawing.Font("FontFamily", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.None;
            Name = nameof(BaseNestedableForm);
            ResumeLayout(false);
        }
    }
}
