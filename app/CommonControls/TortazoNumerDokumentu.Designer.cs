namespace CommonControls
{
    partial class TortazoNumerDokumentu
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.tileViewColumnDvrName = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumnDvrDisplayStr = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumnDvrDescription = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager();
            this.gridLookUpLiniaNumeracjiDokumentu = new DevExpress.XtraEditors.GridLookUpEdit();
            this.ewLinieNumeracjiDokumentow = new System.Windows.Forms.BindingSource();
            this.gridViewLookUpLiniaNumeracjiDokumentu = new DevExpress.XtraGrid.Views.Tile.TileView();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpLiniaNumeracjiDokumentu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewLinieNumeracjiDokumentow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLookUpLiniaNumeracjiDokumentu)).BeginInit();
            this.SuspendLayout();
            // 
            // tileViewColumnDvrName
            // 
            this.tileViewColumnDvrName.FieldName = "NumberingLineName";
            this.tileViewColumnDvrName.Name = "tileViewColumnDvrName";
            this.tileViewColumnDvrName.OptionsFilter.AllowAutoFilter = false;
            this.tileViewColumnDvrName.OptionsFilter.AllowFilter = false;
            this.tileViewColumnDvrName.Visible = true;
            this.tileViewColumnDvrName.VisibleIndex = 1;
            // 
            // tileViewColumnDvrDisplayStr
            // 
            this.tileViewColumnDvrDisplayStr.FieldName = "DisplayStr";
            this.tileViewColumnDvrDisplayStr.Name = "tileViewColumnDvrDisplayStr";
            this.tileViewColumnDvrDisplayStr.Visible = true;
            this.tileViewColumnDvrDisplayStr.VisibleIndex = 2;
            // 
            // tileViewColumnDvrDescription
            // 
            this.tileViewColumnDvrDescription.FieldName = "NumberingLineDescription";
            this.tileViewColumnDvrDescription.Name = "tileViewColumnDvrDescription";
            this.tileViewColumnDvrDescription.OptionsFilter.AllowAutoFilter = false;
            this.tileViewColumnDvrDescription.OptionsFilter.AllowFilter = false;
            this.tileViewColumnDvrDescription.Visible = true;
            this.tileViewColumnDvrDescription.VisibleIndex = 0;
            // 
            // gridLookUpLiniaNumeracjiDokumentu
            // 
            this.gridLookUpLiniaNumeracjiDokumentu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridLookUpLiniaNumeracjiDokumentu.EditValue = "";
            this.gridLookUpLiniaNumeracjiDokumentu.Location = new System.Drawing.Point(0, 0);
            this.gridLookUpLiniaNumeracjiDokumentu.MaximumSize = new System.Drawing.Size(800, 22);
            this.gridLookUpLiniaNumeracjiDokumentu.MinimumSize = new System.Drawing.Size(0, 22);
            this.gridLookUpLiniaNumeracjiDokumentu.Name = "gridLookUpLiniaNumeracjiDokumentu";
            this.gridLookUpLiniaNumeracjiDokumentu.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.gridLookUpLiniaNumeracjiDokumentu.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.gridLookUpLiniaNumeracjiDokumentu.Properties.AutoComplete = false;
            editorButtonImageOptions1.Image = global::BitmapResources.GetBitmapH();
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            editorButtonImageOptions2.Image = global::BitmapResources.GetBitmapI();
            this.gridLookUpLiniaNumeracjiDokumentu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plain, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, string.Empty, "popup", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plain, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Przejdź do numeru ręcznego", "toggle", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.gridLookUpLiniaNumeracjiDokumentu.Properties.DataSource = this.ewLinieNumeracjiDokumentow;
            this.gridLookUpLiniaNumeracjiDokumentu.Properties.DisplayMember = "NumberingLineDescription";
            this.gridLookUpLiniaNumeracjiDokumentu.Properties.NullText = "";
            this.gridLookUpLiniaNumeracjiDokumentu.Properties.PopupSizeable = false;
            this.gridLookUpLiniaNumeracjiDokumentu.Properties.PopupView = this.gridViewLookUpLiniaNumeracjiDokumentu;
            this.gridLookUpLiniaNumeracjiDokumentu.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.gridLookUpLiniaNumeracjiDokumentu.Properties.ShowFooter = false;
            this.gridLookUpLiniaNumeracjiDokumentu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gridLookUpLiniaNumeracjiDokumentu.Properties.ValueMember = "NumberingLineGuid";
            this.gridLookUpLiniaNumeracjiDokumentu.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.TileView;
            this.gridLookUpLiniaNumeracjiDokumentu.Size = new System.Drawing.Size(316, 22);
            this.gridLookUpLiniaNumeracjiDokumentu.TabIndex = 26;
            this.gridLookUpLiniaNumeracjiDokumentu.BeforePopup += new System.EventHandler(this.gridLookUpLiniaNumeracjiDokumentu_BeforePopup);
            this.gridLookUpLiniaNumeracjiDokumentu.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.gridLookUpLiniaNumeracjiDokumentu_QueryPopUp);
            this.gridLookUpLiniaNumeracjiDokumentu.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.gridLookUpLiniaNumeracjiDokumentu_CloseUp);
            this.gridLookUpLiniaNumeracjiDokumentu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gridLookUpLiniaNumeracjiDokumentu_ButtonClick);
            this.gridLookUpLiniaNumeracjiDokumentu.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.gridLookUpLiniaNumeracjiDokumentu_EditValueChanging);
            this.gridLookUpLiniaNumeracjiDokumentu.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.gridLookUpLiniaNumeracjiDokumentu_CustomDisplayText);
            // 
            // ewLinieNumeracjiDokumentow
            // 
            this.ewLinieNumeracjiDokumentow.DataSource = typeof(DocumentNumber);
            // 
            // gridViewLookUpLiniaNumeracjiDokumentu
            // 
            this.gridViewLookUpLiniaNumeracjiDokumentu.ActiveFilterEnabled = false;
            this.gridViewLookUpLiniaNumeracjiDokumentu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tileViewColumnDvrDescription,
            this.tileViewColumnDvrName,
            this.tileViewColumnDvrDisplayStr});
            this.gridViewLookUpLiniaNumeracjiDokumentu.Name = "gridViewLookUpLiniaNumeracjiDokumentu";
            this.gridViewLookUpLiniaNumeracjiDokumentu.OptionsBehavior.AllowMousePanning = false;
            this.gridViewLookUpLiniaNumeracjiDokumentu.OptionsBehavior.AllowSmoothScrolling = true;
            this.gridViewLookUpLiniaNumeracjiDokumentu.OptionsFind.ClearFindOnClose = false;
            this.gridViewLookUpLiniaNumeracjiDokumentu.OptionsFind.FindFilterColumns = "";
            this.gridViewLookUpLiniaNumeracjiDokumentu.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.FindClick;
            this.gridViewLookUpLiniaNumeracjiDokumentu.OptionsFind.HighlightFindResults = false;
            this.gridViewLookUpLiniaNumeracjiDokumentu.OptionsFind.ShowClearButton = false;
            this.gridViewLookUpLiniaNumeracjiDokumentu.OptionsFind.ShowCloseButton = false;
            this.gridViewLookUpLiniaNumeracjiDokumentu.OptionsFind.ShowFindButton = false;
            this.gridViewLookUpLiniaNumeracjiDokumentu.OptionsTiles.AllowPressAnimation = false;
            this.gridViewLookUpLiniaNumeracjiDokumentu.OptionsTiles.ItemSize = new System.Drawing.Size(248, 55);
            this.gridViewLookUpLiniaNumeracjiDokumentu.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Compact;
            this.gridViewLookUpLiniaNumeracjiDokumentu.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.gridViewLookUpLiniaNumeracjiDokumentu.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            this.gridViewLookUpLiniaNumeracjiDokumentu.TileColumns.Add(tableColumnDefinition1);
            this.gridViewLookUpLiniaNumeracjiDokumentu.TileRows.Add(tableRowDefinition1);
            this.gridViewLookUpLiniaNumeracjiDokumentu.TileRows.Add(tableRowDefinition2);
            tileViewItemElement1.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Column = this.tileViewColumnDvrName;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.Text = "tileViewColumnDvrName";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement2.Column = this.tileViewColumnDvrDisplayStr;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.RowIndex = 1;
            tileViewItemElement2.Text = "tileViewColumnDvrDisplayStr";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.gridViewLookUpLiniaNumeracjiDokumentu.TileTemplate.Add(tileViewItemElement1);
            this.gridViewLookUpLiniaNumeracjiDokumentu.TileTemplate.Add(tileViewItemElement2);
            // 
            // TortazoNumerDokumentu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridLookUpLiniaNumeracjiDokumentu);
            this.Name = "TortazoNumerDokumentu";
            this.Size = new System.Drawing.Size(316, 22);
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpLiniaNumeracjiDokumentu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewLinieNumeracjiDokumentow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLookUpLiniaNumeracjiDokumentu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpLiniaNumeracjiDokumentu;
        private System.Windows.Forms.BindingSource ewLinieNumeracjiDokumentow;
        private DevExpress.XtraGrid.Views.Tile.TileView gridViewLookUpLiniaNumeracjiDokumentu;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnDvrName;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnDvrDisplayStr;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnDvrDescription;
    }
}
