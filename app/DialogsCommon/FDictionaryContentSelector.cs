/*
 * A modal picker that shows one dictionary's rows in a read-only DevExpress grid and reports the
 * row the user accepts through the RowSelected event. OpenDictionary creates the dictionary object
 * by type name and hands it to a new form, which blocks in ShowDialog. On load, the form takes its
 * columns, view tweaks and data from that dictionary. Accepting by OK, Enter or double-click
 * raises RowSelected while the form is still open, then closes it. The window size is saved per
 * dictionary type under a registry key and restored on the next open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using CommonClasses;
using CommonClasses.Interfaces;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Registry;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DialogsCommon
{
    /// <summary>
    /// Dialog whose caller must set Dictionary before it loads, because OnLoad reads from it
    /// without a null check.
    /// </summary>
    public class FDictionaryContentSelector : BaseClasses.FBaseForm
    {
        /// <summary>
        /// Holds the view built over the dictionary's table; it is kept in a field so the grid's
        /// data source stays referenced.
        /// </summary>
        private DataView dataView;
        private IDictionaryBase dictionary;
        /// <summary>
        /// Backing delegate for RowSelected; it is null until a handler is added.
        /// </summary>
        private EventHandler<DictionaryRowSelectedEventArgs> m_rowSelected;

        private IContainer components;
        private Label label1;
        private ImageList imgList;
        private CommonControls.TortazoButton okButton;
        private CommonControls.TortazoButton cancelButton;
        private LinkLabel fieldChanged;
        private Panel panel1;
        private GridControl grdContents;
        private GridView viewContents;

        public FDictionaryContentSelector()
        {
            InitializeComponent();

            // Starts as Cancel so that closing the form any way other than Accept leaves a Cancel
            // result.
            DialogResult = DialogResult.Cancel;
        }

        IDictionaryBase Dictionary
        {
            get { return dictionary; }
            set { dictionary = value; }
        }

        /// <summary>
        /// Explicit accessors join and split handlers on m_rowSelected with Delegate.Combine and
        /// Delegate.Remove.
        /// </summary>
        public event EventHandler<DictionaryRowSelectedEventArgs> RowSelected
        {
            add { m_rowSelected = (EventHandler<DictionaryRowSelectedEventArgs>)System.Delegate.Combine(m_rowSelected, value); }
            remove { m_rowSelected = (EventHandler<DictionaryRowSelectedEventArgs>)System.Delegate.Remove(m_rowSelected, value); }
        }

        void SelectCurrentRow()
        {
            // A negative handle means no data row is focused, so nothing is raised.
            if (viewContents.FocusedRowHandle >= 0)
            {
                DataRow row = viewContents.GetDataRow((int)viewContents.FocusedRowHandle);
                DoRowSelected(row);
            }
        }

        void DoRowSelected(DataRow selectedRow)
        {
            // Handlers get the DataRow behind the focused grid row, in the table built by
            // LoadValues.
            if (m_rowSelected != null)
                m_rowSelected(this, new DictionaryRowSelectedEventArgs(selectedRow));
        }

        #region Events

        void FDictionaryContentSelector_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
            // The designer sets KeyPreview, so these keys reach the form even while the grid has
            // focus.
            if (e.KeyCode == Keys.Return)
            {
                Accept();
            }
        }

        void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        void okButton_Click(object sender, EventArgs e)
        {
            Accept();
        }

        void viewContents_DoubleClick(object sender, EventArgs e)
        {
            Accept();
        }

        void fieldChanged_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        #endregion //Events

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Columns are added in the order the dictionary returns them, and each one is forced
            // visible with a VisibleIndex equal to its position. AutoPopulateColumns is off, so
            // the grid shows only these columns.
            var columns = Dictionary.GetColumnsForView();
            for (var i = 0; i < columns.Count; i++)
            {
                var column = columns[i];
                column.VisibleIndex = i;
                column.Visible = true;

                viewContents.Columns.Add(column);
            }

            // Runs after the columns are added, so the dictionary can adjust the columns it just
            // supplied.
            Dictionary.CustomizeView(viewContents);

            // Binding comes last so the data lands on an already configured view.
            LoadValues();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Done in OnShown rather than OnLoad, once the form is on screen; AlwaysVisible keeps
            // the find panel open.
            viewContents.ShowFindPanel();
            viewContents.OptionsFind.AlwaysVisible = true;
        }

        public static void OpenDictionary(DictionaryDescription description, EventHandler<DictionaryRowSelectedEventArgs> handler)
        {
            // The instance is made by reflection from the description's assembly and type name,
            // and the finally block below disposes it once the dialog is gone.
            var dictClassInstance = CAssemblyStore.Load(description.Assembly).CreateInstance(description.FullTypeName);
            try
            {
                var dict = dictClassInstance as IDictionaryBase;

                using (var fieldSelector = new FDictionaryContentSelector())
                {
                    // The stored size wins; the form's designer size is used only when nothing has
                    // been stored for this type.
                    fieldSelector.Size = GetDictionarySize(description, fieldSelector.Size);
                    fieldSelector.StartPosition = FormStartPosition.CenterScreen;

                    fieldSelector.Dictionary = dict;

                    fieldSelector.RowSelected += handler;
                    // Blocks until the form closes; the handler has already run by then if a row
                    // was accepted.
                    fieldSelector.ShowDialog();

                    // Saves the size at close whether the user accepted or cancelled.
                    SetDictionarySize(description, fieldSelector.Size);
                }
            }
            finally
            {
                var disposable = dictClassInstance as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }
        }

        /// <summary>
        /// Same as the other overload, except width and height are only the fallback used when no
        /// size is stored for this type.
        /// </summary>
        public static void OpenDictionary(DictionaryDescription description, EventHandler<DictionaryRowSelectedEventArgs> handler, int width, int height)
        {
            var dictClassInstance = CAssemblyStore.Load(description.Assembly).CreateInstance(description.FullTypeName);
            try
            {
                var dict = dictClassInstance as IDictionaryBase;

                using (var fieldSelector = new FDictionaryContentSelector())
                {
                    fieldSelector.Size = GetDictionarySize(description, new Size(width, height));
                    fieldSelector.StartPosition = FormStartPosition.CenterScreen;

                    fieldSelector.Dictionary = dict;

                    fieldSelector.RowSelected += handler;
                    fieldSelector.ShowDialog();

                    SetDictionarySize(description, fieldSelector.Size);
                }
            }
            finally
            {
                var disposable = dictClassInstance as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }
        }

        /// <summary>
        /// Puts the text into the find panel and shows it; the grid filters after the designer's
        /// 250 ms FindDelay.
        /// </summary>
        public void SearchFor(string text)
        {
            viewContents.ApplyFindFilter(text);
            viewContents.ShowFindPanel();
        }

        static Size GetDictionarySize(DictionaryDescription description, Size dfltSize)
        {
            using (VirtualRegistry registry = new VirtualRegistry(RegistryLocation.LocalMachine))
            {
                // The hashed type name, as hex text with dashes removed, keeps the registry key
                // one path segment long for any type name.
                var hash = GlobalHelper.HashString(description.FullTypeName, GlobalHelper.HashReturnType.AsHexadecimalText).Replace("-", string.Empty);
                // Each dimension falls back separately to the default when its value is missing.
                int width = registry.GetInt(string.Format("DialogsCommon\\SelectDictionaryForm\\{0}\\Width", hash), dfltSize.Width);
                int height = registry.GetInt(string.Format("DialogsCommon\\SelectDictionaryForm\\{0}\\Height", hash), dfltSize.Height);
                return new Size(width, height);
            }
        }

        /// <summary>
        /// Writes to the same keys that GetDictionarySize reads, so the two must keep the same path
        /// format.
        /// </summary>
        static void SetDictionarySize(DictionaryDescription description, Size maximized)
        {
            using (VirtualRegistry registry = new VirtualRegistry(RegistryLocation.LocalMachine))
            {
                    var hash = GlobalHelper.HashString(description.FullTypeName, GlobalHelper.HashReturnType.AsHexadecimalText).Replace("-", string.Empty);
                registry.SetInt(string.Format("DialogsCommon\\SelectDictionaryForm\\{0}\\Width", hash), maximized.Width);
                registry.SetInt(string.Format("DialogsCommon\\SelectDictionaryForm\\{0}\\Height", hash), maximized.Height);
            }
        }

        bool HasSelectedRow()
        {
            return (viewContents.FocusedRowHandle >= 0);
        }

        void LoadValues()
        {
            // The DataView wraps the table returned by GetDataForView.
            dataView = new DataView(Dictionary.GetDataForView());
            // Runs before binding, so the column names the grid binds to are the ones left by this
            // helper.
            DataSetHelper.MakeAllUpperColumnNames(dataView);
            grdContents.DataSource = dataView;
        }

        /// <summary>
        /// With no focused data row, Accept does nothing and the dialog stays open.
        /// </summary>
        void Accept()
        {
            if (HasSelectedRow())
            {
                SelectCurrentRow();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components, such as the image list, before the base class
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FDictionaryContentSelector));
            this.imgList = new System.Windows.Forms.ImageList();
            this.okButton = new CommonControls.TortazoButton();
            this.cancelButton = new CommonControls.TortazoButton();
            this.label1 = new System.Windows.Forms.Label();
            this.fieldChanged = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grdContents = new DevExpress.XtraGrid.GridControl();
            this.viewContents = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewContents)).BeginInit();
            this.SuspendLayout();
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.White;
            this.imgList.Images.SetKeyName(0, "");
            this.imgList.Images.SetKeyName(1, "");
            this.imgList.Images.SetKeyName(2, "");
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(462, 14);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "Готово";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.Location = new System.Drawing.Point(543, 14);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Отмена";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(17, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(595, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Выберите необходимое значение и нажмите кнопку Готово";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fieldChanged
            // 
            this.fieldChanged.AutoSize = true;
            this.fieldChanged.Location = new System.Drawing.Point(247, 80);
            this.fieldChanged.Name = "fieldChanged";
            this.fieldChanged.Size = new System.Drawing.Size(114, 13);
            this.fieldChanged.TabIndex = 2;
            this.fieldChanged.TabStop = true;
            this.fieldChanged.Text = "*** Triggered Here ***";
            this.fieldChanged.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.fieldChanged_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cancelButton);
            this.panel1.Controls.Add(this.okButton);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 239);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(630, 49);
            this.panel1.TabIndex = 3;
            // 
            // grdContents
            // 
            this.grdContents.Dock = DockStyle.Fill;
            this.grdContents.Location = new System.Drawing.Point(0, 0);
            this.grdContents.MainView = this.viewContents;
            this.grdContents.Name = "grdContents";
            this.grdContents.Size = new System.Drawing.Size(630, 239);
            this.grdContents.TabIndex = 0;
            this.grdContents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
						this.viewContents});
            this.grdContents.DoubleClick += new System.EventHandler(this.viewContents_DoubleClick);
            // 
            // viewContents
            // 
            this.viewContents.GridControl = this.grdContents;
            this.viewContents.Name = "viewContents";
            this.viewContents.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewContents.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewContents.OptionsBehavior.AllowIncrementalSearch = true;
            this.viewContents.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.viewContents.OptionsBehavior.AutoPopulateColumns = false;
            this.viewContents.OptionsBehavior.Editable = false;
            this.viewContents.OptionsBehavior.ReadOnly = true;
            this.viewContents.OptionsCustomization.AllowFilter = false;
            this.viewContents.OptionsCustomization.AllowGroup = false;
            this.viewContents.OptionsDetail.EnableMasterViewMode = false;
            this.viewContents.OptionsFilter.AllowColumnMRUFilterList = false;
            this.viewContents.OptionsFilter.AllowFilterEditor = false;
            this.viewContents.OptionsFilter.AllowMRUFilterList = false;
            this.viewContents.OptionsFind.FindDelay = 250;
            this.viewContents.OptionsMenu.EnableFooterMenu = false;
            this.viewContents.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewContents.OptionsView.ShowGroupPanel = false;
            // 
            // FDictionaryContentSelector
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(630, 288);
            this.Controls.Add(this.grdContents);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.fieldChanged);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 240);
            this.Name = "FDictionaryContentSelector";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Выбор значения";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FDictionaryContentSelector_KeyUp);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdContents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewContents)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion //Windows Form Designer generated code
    }
}
