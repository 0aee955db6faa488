/*
 * Shows a dialog that lists error messages in a read-only grid, one message per row. Callers pass
 * the messages to SetErrorMessages, which wraps each string in an ErrorMessage row for the grid's
 * single column. The confirm button closes the dialog with an OK result.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FormEditCommon.KSeF
{
    public class FWynikWalidacjiKSeF : BaseClasses.FBaseForm
    {
        private System.ComponentModel.IContainer components;
        private SimpleButton simpleButtonConfirm;
        private CommonControls.TortazoHeader header;
        private LabelControl labelControlInfo;
        private PictureEdit pictureEdit;
        private DevExpress.Utils.ImageCollection imageCollectionIcons;
        private DevExpress.XtraGrid.GridControl gridControlErrorsList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewErrorsList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnError;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditError;

        public FWynikWalidacjiKSeF()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which fills the image collection; index 0 is the
            // only image inserted there.
            pictureEdit.Image = imageCollectionIcons.Images[0];
        }

        private void Confirm_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        public void SetErrorMessages(IEnumerable<string> errorMessages)
        {
            // ToList enumerates the input once, so later changes to the caller's sequence are not
            // shown. An empty sequence leaves the grid empty, and a null argument throws from
            // Select.
            gridControlErrorsList.DataSource = errorMessages.Select(e => new ErrorMessage { Error = e }).ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FWynikWalidacjiKSeF));
            simpleButtonConfirm = new SimpleButton();
            header = new CommonControls.TortazoHeader();
            labelControlInfo = new LabelControl();
            pictureEdit = new PictureEdit();
            imageCollectionIcons = new DevExpress.Utils.ImageCollection(components);
            gridControlErrorsList = new DevExpress.XtraGrid.GridControl();
            gridViewErrorsList = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnError = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemMemoEditError = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollectionIcons).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlErrorsList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewErrorsList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEditError).BeginInit();
            SuspendLayout();
            // 
            // simpleButtonConfirm
            // 
            simpleButtonConfirm.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            simpleButtonConfirm.Location = new System.Drawing.Point(697, 426);
            simpleButtonConfirm.Name = StringResolver.js(447833699);
            simpleButtonConfirm.Size = new System.Drawing.Size(75, 23);
            simpleButtonConfirm.TabIndex = 0;
            simpleButtonConfirm.Text = StringResolver.js(447814483);
            simpleButtonConfirm.Click += new EventHandler(Confirm_Click);
            // 
            // header
            // 
            header.BackColor = System.Drawing.Color.Transparent;
            header.Dock = System.Windows.Forms.DockStyle.Top;
            header.LineColor = System.Drawing.Color.FromArgb(235, 236, 239);
            header.Location = new System.Drawing.Point(0, 0);
            header.Name = StringResolver.js(447815419);
            header.Size = new System.Drawing.Size(784, 84);
            header.TabIndex = 2;
            header.Text = StringResolver.js(447767257);
            // 
            // labelControlInfo
            // 
            labelControlInfo.AutoSizeMode = LabelAutoSizeMode.None;
            labelControlInfo.Location = new System.Drawing.Point(58, 96);
            labelControlInfo.Name = StringResolver.js(447841671);
            labelControlInfo.Size = new System.Drawing.Size(554, 32);
            labelControlInfo.TabIndex = 3;
            labelControlInfo.Text = StringResolver.js(447767288);
            // 
            // pictureEdit
            // 
            pictureEdit.Cursor = System.Windows.Forms.Cursors.Default;
            pictureEdit.Location = new System.Drawing.Point(11, 96);
            pictureEdit.Name = StringResolver.js(447768606);
            pictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit.Size = new System.Drawing.Size(32, 32);
            pictureEdit.TabIndex = 4;
            // 
            // imageCollectionIcons
            // 
            imageCollectionIcons.ImageSize = new System.Drawing.Size(32, 32);
            imageCollectionIcons.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(StringResolver.js(447768590));
            imageCollectionIcons.InsertGalleryImage(StringResolver.js(447769505), StringResolver.js(447769439), DevExpress.Images.ImageResourceCache.Default.GetImage(StringResolver.js(447769439)), 0);
            imageCollectionIcons.Images.SetKeyName(0, StringResolver.js(447769505));
            // 
            // gridControlErrorsList
            // 
            gridControlErrorsList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridControlErrorsList.Location = new System.Drawing.Point(12, 134);
            gridControlErrorsList.MainView = gridViewErrorsList;
            gridControlErrorsList.Name = StringResolver.js(447769440);
            gridControlErrorsList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemMemoEditError });
            gridControlErrorsList.Size = new System.Drawing.Size(760, 286);
            gridControlErrorsList.TabIndex = 25;
            gridControlErrorsList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewErrorsList });
            // 
            // gridViewErrorsList
            // 
            gridViewErrorsList.Appearance.Row.Options.UseTextOptions = true;
            gridViewErrorsList.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridViewErrorsList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumnError });
            gridViewErrorsList.GridControl = gridControlErrorsList;
            gridViewErrorsList.Name = StringResolver.js(447769363);
            gridViewErrorsList.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            gridViewErrorsList.OptionsBehavior.Editable = false;
            gridViewErrorsList.OptionsBehavior.ReadOnly = true;
            gridViewErrorsList.OptionsCustomization.AllowColumnMoving = false;
            gridViewErrorsList.OptionsCustomization.AllowColumnResizing = false;
            gridViewErrorsList.OptionsCustomization.AllowFilter = false;
            gridViewErrorsList.OptionsCustomization.AllowGroup = false;
            gridViewErrorsList.OptionsCustomization.AllowSort = false;
            gridViewErrorsList.OptionsDetail.EnableMasterViewMode = false;
            gridViewErrorsList.OptionsMenu.EnableColumnMenu = false;
            gridViewErrorsList.OptionsMenu.EnableFooterMenu = false;
            gridViewErrorsList.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewErrorsList.OptionsSelection.UseIndicatorForSelection = false;
            gridViewErrorsList.OptionsView.RowAutoHeight = true;
            gridViewErrorsList.OptionsView.ShowColumnHeaders = false;
            gridViewErrorsList.OptionsView.ShowGroupPanel = false;
            gridViewErrorsList.OptionsView.ShowIndicator = false;
            gridViewErrorsList.RowHeight = 35;
            // 
            // gridColumnError
            // 
            gridColumnError.Caption = StringResolver.js(447825684);
            gridColumnError.ColumnEdit = repositoryItemMemoEditError;
            gridColumnError.FieldName = StringResolver.js(447767151);
            gridColumnError.Name = StringResolver.js(447825684);
            gridColumnError.Visible = true;
            gridColumnError.VisibleIndex = 0;
            // 
            // repositoryItemMemoEditError
            // 
            repositoryItemMemoEditError.Appearance.Options.UseTextOptions = true;
            repositoryItemMemoEditError.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            repositoryItemMemoEditError.Name = StringResolver.js(447839108);
            // 
            // FWynikWalidacjiKSeF
            // 
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 461);
            Controls.Add(pictureEdit);
            Controls.Add(labelControlInfo);
            Controls.Add(header);
            Controls.Add(simpleButtonConfirm);
            Controls.Add(gridControlErrorsList);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(640, 400);
            Name = StringResolver.js(447767059);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = StringResolver.js(447767257);
            ((System.ComponentModel.ISupportInitialize)pictureEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageCollectionIcons).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlErrorsList).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewErrorsList).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEditError).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Row type giving each message a property for the grid column to bind to.
        /// </summary>
        public class ErrorMessage
        {
            private string _error;
            public string Error
            {
                get { return _error; }
                set { _error = value; }
            }
        }
    }
}
