/*
 * Dialog that reports the outcome of a KSeF schema validation. It opens in a waiting state, with a
 * cycling progress bar and the first status image. The caller then calls either
 * SetValidationResult or SetValidationException. Each of these hides the progress bar and sets the
 * icon and status text. Problems appear as rows in a read-only, headerless, one-column grid bound
 * to ErrorMessage, while a result with no errors shows the description label instead.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using Dalbeno.Ksef.DocumentModel.DocumentModel;

namespace FormEditCommon.KSeF {
    public class FWalidacjaSchematuKSeF : FBaseForm {
        private IContainer components;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTakBezzpieczne;
        private CommonControls.TortazoHeader tortazoHeader;
        private DevExpress.XtraEditors.LabelControl labelControlStatus;
        private DevExpress.XtraEditors.PictureEdit pictureEditStatus;
        private DevExpress.Utils.ImageCollection imageCollectionStatus;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl;
        private DevExpress.XtraGrid.GridControl gridControlWynik;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWynik;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.LabelControl labelControlOpis;

        public FWalidacjaSchematuKSeF() {
            InitializeComponent();
            // Index 0 is the in-progress image; indexes 1 and 2 are the success and failure icons
            // used by the two setters.
            pictureEditStatus.Image = imageCollectionStatus.Images[0];
        }

        void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FWalidacjaSchematuKSeF));
            this.simpleButtonTakBezzpieczne = new DevExpress.XtraEditors.SimpleButton();
            this.tortazoHeader = new CommonControls.TortazoHeader();
            this.labelControlStatus = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditStatus = new DevExpress.XtraEditors.PictureEdit();
            this.imageCollectionStatus = new DevExpress.Utils.ImageCollection(this.components);
            this.marqueeProgressBarControl = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.gridControlWynik = new DevExpress.XtraGrid.GridControl();
            this.gridViewWynik = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.labelControlOpis = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWynik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWynik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonTakBezzpieczne
            // 
            this.simpleButtonTakBezzpieczne.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.simpleButtonTakBezzpieczne.Location = new System.Drawing.Point(537, 326);
            this.simpleButtonTakBezzpieczne.Name = "simpleButtonTakBezzpieczne";
            this.simpleButtonTakBezzpieczne.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonTakBezzpieczne.TabIndex = 0;
            this.simpleButtonTakBezzpieczne.Text = "Zamknij";
            this.simpleButtonTakBezzpieczne.Click += new System.EventHandler(this.simpleButtonTakBezzpieczne_Click);
            // 
            // tortazoHeader
            // 
            this.tortazoHeader.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tortazoHeader.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader.Name = "tortazoHeader";
            this.tortazoHeader.Size = new System.Drawing.Size(624, 84);
            this.tortazoHeader.TabIndex = 2;
            this.tortazoHeader.Text = "Walidacja schematu KSeF";
            // 
            // labelControlStatus
            // 
            this.labelControlStatus.AutoSizeMode = ((DevExpress.XtraEditors.LabelAutoSizeMode)(DevExpress.XtraEditors.LabelAutoSizeMode.Vertical));
            this.labelControlStatus.Location = new System.Drawing.Point(58, 96);
            this.labelControlStatus.Name = "labelControlStatus";
            this.labelControlStatus.Size = new System.Drawing.Size(554, 32);
            this.labelControlStatus.TabIndex = 3;
            this.labelControlStatus.Text = "Trwa walidacja...";
            // 
            // pictureEditStatus
            // 
            this.pictureEditStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditStatus.Location = new System.Drawing.Point(11, 96);
            this.pictureEditStatus.Name = "pictureEditStatus";
            this.pictureEditStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditStatus.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Disabled;
            this.pictureEditStatus.Size = new System.Drawing.Size(32, 32);
            this.pictureEditStatus.TabIndex = 4;
            // 
            // imageCollectionStatus
            // 
            this.imageCollectionStatus.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollectionStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionStatus.ImageStream")));
            this.imageCollectionStatus.InsertGalleryImage("arrowprocess_32x32.png", "images/progression/arrowprocess_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/progression/arrowprocess_32x32.png"), 0);
            this.imageCollectionStatus.Images.SetKeyName(0, "arrowprocess_32x32.png");
            this.imageCollectionStatus.InsertGalleryImage("apply_32x32.png", "images/actions/apply_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_32x32.png"), 1);
            this.imageCollectionStatus.Images.SetKeyName(1, "apply_32x32.png");
            this.imageCollectionStatus.InsertGalleryImage("cancel_32x32.png", "images/actions/cancel_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_32x32.png"), 2);
            this.imageCollectionStatus.Images.SetKeyName(2, "cancel_32x32.png");
            // 
            // marqueeProgressBarControl
            // 
            this.marqueeProgressBarControl.EditValue = 0;
            this.marqueeProgressBarControl.Location = new System.Drawing.Point(12, 134);
            this.marqueeProgressBarControl.Name = "marqueeProgressBarControl";
            this.marqueeProgressBarControl.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.marqueeProgressBarControl.Properties.ProgressAnimationMode = DevExpress.Utils.Drawing.ProgressAnimationMode.Cycle;
            this.marqueeProgressBarControl.Size = new System.Drawing.Size(600, 25);
            this.marqueeProgressBarControl.TabIndex = 24;
            // 
            // gridControlWynik
            // 
            this.gridControlWynik.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.gridControlWynik.Location = new System.Drawing.Point(12, 134);
            this.gridControlWynik.MainView = this.gridViewWynik;
            this.gridControlWynik.Name = "gridControlWynik";
            this.gridControlWynik.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridControlWynik.Size = new System.Drawing.Size(600, 186);
            this.gridControlWynik.TabIndex = 25;
            this.gridControlWynik.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWynik});
            this.gridControlWynik.Visible = false;
            // 
            // gridViewWynik
            // 
            this.gridViewWynik.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewWynik.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewWynik.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridViewWynik.GridControl = this.gridControlWynik;
            this.gridViewWynik.Name = "gridViewWynik";
            this.gridViewWynik.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewWynik.OptionsBehavior.Editable = false;
            this.gridViewWynik.OptionsBehavior.ReadOnly = true;
            this.gridViewWynik.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewWynik.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewWynik.OptionsCustomization.AllowFilter = false;
            this.gridViewWynik.OptionsCustomization.AllowGroup = false;
            this.gridViewWynik.OptionsCustomization.AllowSort = false;
            this.gridViewWynik.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewWynik.OptionsMenu.EnableColumnMenu = false;
            this.gridViewWynik.OptionsMenu.EnableFooterMenu = false;
            this.gridViewWynik.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewWynik.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewWynik.OptionsView.RowAutoHeight = true;
            this.gridViewWynik.OptionsView.ShowColumnHeaders = false;
            this.gridViewWynik.OptionsView.ShowGroupPanel = false;
            this.gridViewWynik.OptionsView.ShowIndicator = false;
            this.gridViewWynik.RowHeight = 35;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn1.FieldName = "ErrorMessage";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // labelControlOpis
            // 
            this.labelControlOpis.Appearance.Options.UseTextOptions = true;
            this.labelControlOpis.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControlOpis.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlOpis.AutoSizeMode = ((DevExpress.XtraEditors.LabelAutoSizeMode)(DevExpress.XtraEditors.LabelAutoSizeMode.Vertical));
            this.labelControlOpis.Location = new System.Drawing.Point(58, 152);
            this.labelControlOpis.Name = "labelControlOpis";
            this.labelControlOpis.Size = new System.Drawing.Size(554, 103);
            this.labelControlOpis.TabIndex = 26;
            this.labelControlOpis.Text = resources.GetString("labelControlOpis.Text");
            this.labelControlOpis.Visible = false;
            // 
            // FWalidacjaSchematuKSeF
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 361);
            this.Controls.Add(this.labelControlOpis);
            this.Controls.Add(this.marqueeProgressBarControl);
            this.Controls.Add(this.pictureEditStatus);
            this.Controls.Add(this.labelControlStatus);
            this.Controls.Add(this.tortazoHeader);
            this.Controls.Add(this.simpleButtonTakBezzpieczne);
            this.Controls.Add(this.gridControlWynik);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 400);
            this.Name = "FWalidacjaSchematuKSeF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Walidacja schematu KSeF";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWynik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWynik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Closing always reports Cancel, whatever the validation outcome.
        /// </summary>
        void simpleButtonTakBezzpieczne_Click(object sender, EventArgs e) {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        public void SetValidationResult(XmlSchemaValidationResult result) {
            marqueeProgressBarControl.Visible = false;
            // The grid and the description label both start hidden, and only one of them is made
            // visible here.
            if(result.Errors.Any() == true) {
                pictureEditStatus.Image = imageCollectionStatus.Images[2];
                labelControlStatus.Text = "Wykryto problemy z dokumentem";
                // Each error's Message is copied into a ValidationMessage because the grid column
                // binds to the ErrorMessage field.
                gridControlWynik.DataSource = result.Errors.Select(row => new ValidationMessage {
                    ErrorMessage = row.Message
                }).ToList();
                gridControlWynik.Visible = true;
            } else {
                pictureEditStatus.Image = imageCollectionStatus.Images[1];
                labelControlStatus.Text = "Dokument nie wykazuje błędów";
                labelControlOpis.Visible = true;
            }
        }

        public void SetValidationException(Exception exception) {
            marqueeProgressBarControl.Visible = false;
            pictureEditStatus.Image = imageCollectionStatus.Images[2];
            labelControlStatus.Text = "Wystąpił błąd podczas walidacji";

            string exceptionMessage = exception.Message;
            // Only an exact match of this message is rewritten into a timeout notice; any other
            // message is shown unchanged.
            if(exceptionMessage == "Czynność została anulowana") {
                exceptionMessage = "Zbyt długi czas oczekiwania na wynik walidacji";
            }
            // A single-row list lets the exception reuse the same grid as schema errors.
            System.Collections.Generic.List<ValidationMessage> list = new System.Collections.Generic.List<ValidationMessage>();
            list.Add(new ValidationMessage() {
                ErrorMessage = exceptionMessage
            });
            gridControlWynik.DataSource = list;
            gridControlWynik.Visible = true;
        }

        /// <summary>
        /// components owns the image collection created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
