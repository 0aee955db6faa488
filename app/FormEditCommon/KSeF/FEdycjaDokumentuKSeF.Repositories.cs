/*
 * Builds the grid editors and detail views used to edit a structured invoice document, and saves
 * that document to a file and the database. InitRepositories creates shared text, digit-only,
 * date, date-time and check editors. GetEnumRepository caches a combo editor per element path in
 * doy, and GetSubleveleRepository caches a button editor per view name in doz, so each is built
 * only once. AddDataSourceTree turns one element collection into a banded grid view and links it
 * as a detail level through GetLevelName. Save writes the XML file when dpg is checked, then
 * stores the XML through DokumentKSeF.ZapiszDokument.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using CommonClasses;
using CommonControls;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Extensions;
using Dalbeno.Ksef.DocumentModel.Models;
using Registry;

namespace FormEditCommon.KSeF
{
    public partial class FEdycjaDokumentuKSeF : FBaseEdit
    {
        #region Repositories

        private void InitRepositories()
        {
            dor = new RepositoryItemTextEdit();
            // Setting e.Cancel from ValidateEditValue keeps focus in the cell whenever that call
            // returns true.
            dor.Validating += (sender, e) => e.Cancel = ValidateEditValue((RepositoryItemTextEdit)sender, ((RepositoryItemTextEdit)sender).MaxLength, ((RepositoryItemTextEdit)sender).MaxLength);

            // The ParseEditValue handler drops every non-digit before the value is stored, so
            // "12-34 5" becomes "12345". A null value becomes an empty string.
            dos = new RepositoryItemTextEdit { Mask = { EditMask = @"\d{10}", MaskType = MaskType.Numeric, UseMaskAsDisplayFormat = true, IgnoreMaskBlank = true } };
            dos.ParseEditValue += (sender, e) => e.Value = e.Value != null ? new string(((string)e.Value).Where(char.IsDigit).ToArray()) : string.Empty;

            // Same digit stripping as dos, with an eleven-digit mask.
            dot = new RepositoryItemTextEdit { Mask = { EditMask = @"\d{11}", MaskType = MaskType.Numeric, UseMaskAsDisplayFormat = true, IgnoreMaskBlank = true } };
            dot.ParseEditValue += (sender, e) => e.Value = e.Value != null ? new string(((string)e.Value).Where(char.IsDigit).ToArray()) : string.Empty;

            // Same digit stripping as dos, with a twenty-six-digit mask.
            dou = new RepositoryItemTextEdit { Mask = { EditMask = @"\d{26}", MaskType = MaskType.Numeric, UseMaskAsDisplayFormat = true, IgnoreMaskBlank = true } };
            dou.ParseEditValue += (sender, e) => e.Value = e.Value != null ? new string(((string)e.Value).Where(char.IsDigit).ToArray()) : string.Empty;

            // NullDate is DateTime.MinValue and NullText is empty, so a MinValue date shows as a
            // blank cell.
            dov = new RepositoryItemDateEdit
            {
                NullDate = DateTime.MinValue,
                NullText = string.Empty
            };
            dov.ParseEditValue += (sender, e) =>
            {
                // Null and DateTime.MinValue both store null. Any other value goes through
                // ParseDate.
                e.Value = e.Value == null ? (object)null :
                    e.Value is DateTime && (DateTime)e.Value == DateTime.MinValue ? (object)null :
                    ParseDate(e.Value);
            };

            // Like dov, but it also edits the time part and shows dates as yyyy-MM-dd. Non-null
            // values go through ParseDateTime.
            dow = new RepositoryItemDateEdit { NullDate = DateTime.MinValue, NullText = string.Empty, VistaEditTime = DefaultBoolean.True, Mask = { EditMask = @"yyyy\-MM\-dd", UseMaskAsDisplayFormat = true } };
            dow.ParseEditValue += (sender, e) =>
            {
                e.Value = e.Value == null ? (object)null :
                    e.Value is DateTime && (DateTime)e.Value == DateTime.MinValue ? (object)null :
                    ParseDateTime(e.Value);
            };

            dox = new RepositoryItemCheckEdit();
        }

        #endregion

        #region Child forms

        private RepositoryItemImageComboBox GetEnumRepository(Element e)
        {
            string path = e.Path;
            RepositoryItemImageComboBox result;
            // The combo is built only on the first request for a path. Later calls return that
            // same instance with the same items.
            if (!doy.TryGetValue(path, out result))
            {
                result = new RepositoryItemImageComboBox();
                result.DropDownItemHeight = 30;
                foreach (var item in e.EnumValues)
                {
                    // Each item shows its Description and stores its Value. The image index -1
                    // means the item has no image.
                    result.Items.Add(item.Description, item.Value, -1);
                }
                doy.Add(path, result);

                // A digit key-up is marked handled while the popup is closed. The handler is
                // attached only when the editor is created, so it is never added twice.
                result.KeyUp += (sender, e1) => e1.Handled = !((ImageComboBoxEdit)sender).IsPopupOpen && char.IsDigit((char)e1.KeyValue);
            }
            return result;
        }

        private RepositoryItemButtonEdit GetSubleveleRepository(GridView e)
        {
            RepositoryItemButtonEdit result;

            if (!doz.TryGetValue(e.Name, out result))
            {
                result = new RepositoryItemButtonEdit();

                // The default button is removed and the text box hidden, so the cell shows only
                // the two glyph buttons below. The preview button is index 0 and the removal
                // button is index 1.
                result.Buttons.Clear();
                result.TextEditStyle = TextEditStyles.HideTextEditor;

                {
                    var button = new EditorButton(ButtonPredefines.Glyph);
                    button.Visible = true;
                    button.Image = Properties.Resources.file;
                    button.ToolTip = Properties.Resources.Podgląd_załącznika;
                    result.Buttons.Add(button);
                }

                {
                    var button = new EditorButton(ButtonPredefines.Glyph);
                    button.Visible = true;
                    button.Image = Properties.Resources.cancel_plus;
                    button.ToolTip = Properties.Resources.Usunąć_załącznik;
                    result.Buttons.Add(button);
                }

                doz.Add(e.Name, result);
            }
            return result;
        }

        private void AddDataSourceTree(IElementCollection e, GridControl gridControl)
        {
            // The same name becomes the view's Name and the level node's RelationName, which ties
            // the view to its level.
            string levelName = GetLevelName(e);

            BandedGridView gridView = new BandedGridView(gridControl);
            gridView.Name = levelName;
            gridView.RowHeight = 30;
            gridControl.ViewCollection.Add(gridView);

            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowViewCaption = false;

            gridView.OptionsView.ShowDetailButtons = false;
            gridView.OptionsView.ShowIndicator = false;
            gridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;

            gridView.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            gridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;

            gridView.HorzScrollVisibility = ScrollVisibility.Auto;

            gridView.BandPanelRowHeight = 30;
            gridView.ColumnPanelRowHeight = 30;

            // File elements never get a column.
            var columns = e.GetColumns().Where(c => c.Template.Type() != ElementType.File).ToList();
            // A null GroupName counts as empty. The empty group becomes the "ungrouped" band with
            // sort order 0, so it comes first. For keys "", "A" and "B" the bands are ungrouped,
            // A, B.
            var x = columns.GroupBy(c => c.Template.GroupName ?? string.Empty)
                .Select(i => new
                {
                    Name = (i.Key == string.Empty ? @"ungrouped" : i.Key),
                    DisplayName = (i.Key == string.Empty ? Properties.Resources.Ogólne : i.Key),
                    ToolTip = (i.Key == string.Empty ? Properties.Resources.Brak_przynależności_do_pozycji_menu_Ogólne : string.Empty),
                    SortOrder = (i.Key == string.Empty ? 0 : 1)
                }).OrderBy(i => i.SortOrder);

            foreach (var i in x)
            {
                GridBand gridBand = new GridBand()
                {
                    Name = i.Name,
                    Caption = i.DisplayName,
                    ToolTip = i.ToolTip,
                };
                gridBand.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                gridBand.AppearanceHeader.Options.UseTextOptions = true;
                gridView.Bands.Add(gridBand);
            }

            foreach (var i in columns)
            {
                // Tag keeps the element collection that the column was built from.
                var column = new BandedGridColumn()
                {
                    Visible = true,
                    Name = i.Template.Name,
                    Caption = i.Template.DisplayName,
                    ToolTip = i.Template.Description,
                    FieldName = i.FieldName,
                    Tag = e
                };

                if (!string.IsNullOrEmpty(i.Template.GroupName))
                {
                    // First throws if no band matches. Every band name comes from the same column
                    // grouping, so each non-empty GroupName has its band.
                    column.OwnerBand = gridView.Bands.First(j => j.Name == i.Template.GroupName);
                }
                else
                {
                    // A null or empty GroupName lands in the empty-key group, so the "ungrouped"
                    // band exists whenever this branch runs.
                    column.OwnerBand = gridView.Bands.First(b => b.Name == "ungrouped");
                }

                var type = i.Template.Type();
                // All widths are fixed: 150 for Numer and NIP, 200 for dates, 50 for checks and
                // 300 for everything else.
                if (type == ElementType.Numer
                                    || type == ElementType.NIP)
                {
                    column.Width = 150;
                    column.OptionsColumn.FixedWidth = true;
                }
                else if (type == ElementType.Data
                                         || type == ElementType.DataCzas)
                {
                    column.Width = 200;
                    column.OptionsColumn.FixedWidth = true;
                }
                else if (type == ElementType.Check)
                {
                    column.Width = 50;
                    column.OptionsColumn.FixedWidth = true;
                }
                else
                {
                    column.Width = 300;
                    column.OptionsColumn.FixedWidth = true;
                }
                gridView.Columns.Add(column);
            }

            // Six or fewer columns stretch to fit the view. With seven or more, the columns keep
            // their widths and the horizontal scrollbar appears as needed.
            gridView.OptionsView.ColumnAutoWidth = gridView.Columns.Count <= 6;
            // A single column hides the column headers, and a single band hides the band row.
            gridView.OptionsView.ShowColumnHeaders = gridView.Columns.Count != 1;
            gridView.OptionsView.ShowBands = gridView.Bands.Count != 1;

            // DevExpress matches RelationName against the relation names of the data source, so
            // this view only appears for a relation named levelName.
            GridLevelNode gridLevelNode = new GridLevelNode();
            gridLevelNode.RelationName = levelName;
            gridLevelNode.LevelTemplate = gridView;

            gridControl.LevelTree.Nodes.Add(gridLevelNode);
        }

        /// <summary>
        /// A path "Fa.FaWiersz" gives "levelFa_FaWiersz".
        /// </summary>
        private string GetLevelName(IElementCollection e) => "level" + e.Path.Replace('.', '_');

        #endregion

        #region Private

        private void SetDestinationFile()
        {
            // The registry value, if present, overrides the user's Personal folder as the
            // directory.
            string directory = RegistryHelper.GetString("SciezkaZapisuDokumentuKSeF", Environment.GetFolderPath(Environment.SpecialFolder.Personal));

            // The file name comes from dpa.Data.Fa.P_2, with invalid path characters and spaces
            // replaced by "_".
            string fileName = StringHelper.ReplaceInvalidPathChars(dpa.Data.Fa.P_2, "_").Replace(' ', '_');

            this.dph.Text = Path.Combine(directory, fileName + ".xml");
        }

        private void Save()
        {
            // The file is written first, so an exception while writing it stops the database save.
            SaveFile();

            // This is read before ZapiszDokument so it reflects the state before saving. An ID of
            // zero or less counts as new.
            var newDocument = dpb.Dokument.ID <= 0;

            dpb.Dokument.XML = dpa.ToXml();

            DokumentKSeF.ZapiszDokument(dpb);

            // The notification shows only for a new document and only when
            // ShowNewDocumentPopupNotification is set.
            if (newDocument && ShowNewDocumentPopupNotification)
                CommonClasses.MainFormHolder.MainFormInterface.ShowPopupNotification("Faktura figuruje w \"Moje dokumenty\".", PopupInfoType.Info, dpb.Dokument);
        }

        private void SaveFile()
        {
            // File.Create overwrites any existing file at the path in dph.
            if (dpg.Checked)
            {
                using (var fs = File.Create(dph.Text))
                {
                    dpa.WriteTo(fs);
                }
            }
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // dpe is the component container that owns dpo, so disposing it also releases the
            // tooltip controller.
            if (disposing && (dpe != null))
            {
                dpe.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// dpg starts checked, so a file is written by default. dpf docks top, dpm below it, dpj at
        /// the bottom and dpk fills the rest. The SetChildIndex calls fix the docking order.
        /// </summary>
        private void InitializeComponent()
        {
            this.dpe = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEdycjaDokumentuKSeF));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dpf = new CommonControls.TortazoHeader();
            this.dpg = new DevExpress.XtraEditors.CheckEdit();
            this.dph = new DevExpress.XtraEditors.ButtonEdit();
            this.dpi = new DevExpress.XtraEditors.LabelControl();
            this.dpj = new System.Windows.Forms.Panel();
            this.dpk = new System.Windows.Forms.Panel();
            this.dpl = new DevExpress.XtraTab.XtraTabControl();
            this.dpm = new DevExpress.XtraEditors.XtraScrollableControl();
            this.dpn = new DevExpress.XtraEditors.LabelControl();
            this.dpo = new DevExpress.Utils.ToolTipController(this.dpe);
            ((System.ComponentModel.ISupportInitialize)(this.dpg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dph.Properties)).BeginInit();
            this.dpj.SuspendLayout();
            this.dpk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dpl)).BeginInit();
            this.dpm.SuspendLayout();
            this.SuspendLayout();
            // 
            // tortazoHeader
            // 
            this.dpf.BackColor = System.Drawing.Color.Transparent;
            this.dpf.Dock = System.Windows.Forms.DockStyle.Top;
            this.dpf.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dpf.Location = new System.Drawing.Point(8, 38);
            this.dpf.Name = "tortazoHeader";
            this.dpf.Size = new System.Drawing.Size(868, 84);
            this.dpf.TabIndex = 14;
            this.dpf.Text = resources.GetString("tortazoHeader.Text");
            // 
            // cbkSave
            // 
            this.dpg.EditValue = true;
            this.dpg.Location = new System.Drawing.Point(12, 6);
            this.dpg.Name = "cbkSave";
            this.dpg.Properties.Caption = "Czy zapisać w pliku?";
            this.dpg.Size = new System.Drawing.Size(140, 19);
            this.dpg.TabIndex = 10;
            this.dpg.CheckedChanged += new System.EventHandler(this.cbkZapis_CheckedChanged);
            // 
            // txbEditFile
            // 
            this.dph.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dph.Location = new System.Drawing.Point(12, 31);
            this.dph.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.dph.Name = "txbEditFile";
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.dph.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dph.Size = new System.Drawing.Size(844, 22);
            this.dph.TabIndex = 11;
            this.dph.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textEdit6_ButtonClick);
            // 
            // labelVatOp
            // 
            this.dpi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dpi.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
            this.dpi.Appearance.Options.UseBackColor = true;
            this.dpi.Appearance.Options.UseTextOptions = true;
            this.dpi.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dpi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.dpi.Location = new System.Drawing.Point(120, 0);
            this.dpi.MinimumSize = new System.Drawing.Size(0, 65);
            this.dpi.Name = "labelVatOp";
            this.dpi.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.dpi.Size = new System.Drawing.Size(744, 65);
            this.dpi.TabIndex = 17;
            this.dpi.Text = "#METADANE#";
            // 
            // panSettingsBottom
            // 
            this.dpj.Controls.Add(this.dpg);
            this.dpj.Controls.Add(this.dph);
            this.dpj.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dpj.Location = new System.Drawing.Point(8, 493);
            this.dpj.Name = "panSettingsBottom";
            this.dpj.Size = new System.Drawing.Size(868, 60);
            this.dpj.TabIndex = 18;
            // 
            // panContainer
            // 
            this.dpk.Controls.Add(this.dpl);
            this.dpk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dpk.Location = new System.Drawing.Point(8, 187);
            this.dpk.Name = "panContainer";
            this.dpk.Size = new System.Drawing.Size(868, 306);
            this.dpk.TabIndex = 20;
            // 
            // xtraTabControl1
            // 
            this.dpl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dpl.Location = new System.Drawing.Point(0, 0);
            this.dpl.Name = "xtraTabControl1";
            this.dpl.Size = new System.Drawing.Size(868, 306);
            this.dpl.TabIndex = 0;
            // 
            // panelControlTop
            // 
            this.dpm.Controls.Add(this.dpn);
            this.dpm.Controls.Add(this.dpi);
            this.dpm.Dock = System.Windows.Forms.DockStyle.Top;
            this.dpm.Location = new System.Drawing.Point(8, 122);
            this.dpm.Name = "panelControlTop";
            this.dpm.Size = new System.Drawing.Size(868, 65);
            this.dpm.TabIndex = 21;
            // 
            // labelMemberHeader
            // 
            this.dpn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(220)))), ((int)(((byte)(148)))));
            this.dpn.Appearance.Options.UseBackColor = true;
            this.dpn.Appearance.Options.UseTextOptions = true;
            this.dpn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dpn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.dpn.Location = new System.Drawing.Point(0, 0);
            this.dpn.MinimumSize = new System.Drawing.Size(0, 65);
            this.dpn.Name = "labelMemberHeader";
            this.dpn.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.dpn.Size = new System.Drawing.Size(120, 65);
            this.dpn.TabIndex = 18;
            // 
            // toolTipController
            // 
            this.dpo.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // FEdycjaDokumentuKSeF
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(884, 881);
            this.Controls.Add(this.dpk);
            this.Controls.Add(this.dpm);
            this.Controls.Add(this.dpj);
            this.Controls.Add(this.dpf);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "FEdycjaDokumentuKSeF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Faktura ustrukturyzowana";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FEdycjaDokumentuKSeF_FormClosed);
            this.Load += new System.EventHandler(this.FEdycjaDokumentuKSeF_Load);
            this.Shown += new System.EventHandler(this.FEdycjaDokumentuKSeF_Shown);
            this.Controls.SetChildIndex(this.dpf, 0);
            this.Controls.SetChildIndex(this.dpj, 0);
            this.Controls.SetChildIndex(this.dpm, 0);
            this.Controls.SetChildIndex(this.dpk, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dpg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dph.Properties)).EndInit();
            this.dpj.ResumeLayout(false);
            this.dpk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dpl)).EndInit();
            this.dpm.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
