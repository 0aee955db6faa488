/*
 * Lets the user attach files to a document, list them in a grid, remove them, export them, preview
 * them and open them, and writes the changes back to the database. The ObservableCollection behind
 * the grid holds the current attachments. Attachments removed in the grid go into a separate
 * pending list. WczytajZalaczniki fills the collection from the database and records the parent
 * GUID, which the parameterless ZapiszZalaczniki later reuses. Nothing is written to the database
 * until ZapiszZalaczniki runs: it first deletes the pending rows by ID, then stamps every
 * remaining attachment with the parent GUID and saves the collection.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DatabaseLibraries.DatabaseObjectProvider.Zalaczniki;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Diagnostics;
using DialogsCommon.Editors;
using Registry;
using DatabaseLibraries;
using Zalacznik = DatabaseLibraries.DatabaseObjectProvider.Zalaczniki.Zalacznik;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

namespace DialogsCommon.Panels
{
    public partial class PanelZalacznikow : UserControl
    {
        /// <summary>
        /// Attachments removed from the grid since the last save; their IDs are passed to the
        /// database delete in ZapiszZalaczniki, after which the list is cleared.
        /// </summary>
        private List<CZalacznik> zalacznikiDoUsuniecia = new List<CZalacznik>();

        /// <summary>
        /// The live list shown in the grid; every command reads the focused row from it and
        /// ZapiszZalaczniki saves all of it.
        /// </summary>
        private ObservableCollection<CZalacznik> attachments = new ObservableCollection<CZalacznik>();

        private string generalTitle = "załącznik";

        private bool buttonSaveVisible = true;

        private bool buttonPreviewVisible = true;

        private bool buttonPrintVisible = true;

        /// <summary>
        /// Set by WczytajZalaczniki and used by the parameterless ZapiszZalaczniki, so calling that
        /// overload before any load stamps attachments with Guid.Empty.
        /// </summary>
        private Guid _parentDocumentGuid;

        public PanelZalacznikow()
        {
            InitializeComponent();
            
            // Replaces the design-time type binding with the live collection, so rows added or
            // removed by the commands appear in the grid.
            barDataSource.DataSource = attachments;

            // Print, preview and export are registered with ReadOnlyHelper.IgnoreMakeReadOnly,
            // while load and delete are not.
            CommonControls.ReadOnlyHelper.IgnoreMakeReadOnly(buttonPrint);
            CommonControls.ReadOnlyHelper.IgnoreMakeReadOnly(buttonPreview);
            CommonControls.ReadOnlyHelper.IgnoreMakeReadOnly(buttonSaveAs);
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue(true), System.ComponentModel.Category("Buttons visibility")]
        public bool ButtonPrintVisible
        {
            get
            {
                return this.buttonPrintVisible;
            }
            set
            {
                // Keeps the field as the property value and applies it to the button at once, so
                // the designer's default of true matches the button's initial state.
                this.buttonPrintVisible = value;
                this.buttonPrint.Visible = this.buttonPrintVisible;
            }
        }

        [System.ComponentModel.Category("Buttons visibility"), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue(true)]
        public bool ButtonPreviewVisible
        {
            get
            {
                return this.buttonPreviewVisible;
            }
            set
            {
                this.buttonPreviewVisible = value;
                this.buttonPreview.Visible = this.buttonPreviewVisible;
            }
        }

        [System.ComponentModel.Category("Buttons visibility"), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue(true)]
        public bool ButtonSaveVisible
        {
            get
            {
                return this.buttonSaveVisible;
            }
            set
            {
                this.buttonSaveVisible = value;
                this.buttonSaveAs.Visible = this.buttonSaveVisible;
            }
        }

        [System.ComponentModel.Category("Buttons visibility"), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue("załącznik")]
        public string GeneralTitle
        {
            get
            {
                return this.generalTitle;
            }
            set
            {
                // Rebuilds all five button captions from the title; for example, "faktura" gives
                // "Wczytaj faktura", "Usuń faktura" and so on.
                this.generalTitle = value;
                this.buttonLoad.Text = "Wczytaj " + this.generalTitle;
                this.buttonDelete.Text = "Usuń " + this.generalTitle;
                this.buttonPrint.Text = "Drukuj " + this.generalTitle;
                this.buttonSaveAs.Text = "Eksportuj " + this.generalTitle;
                this.buttonPreview.Text = "Podgląd " + this.generalTitle;
            }
        }

        /// <summary>
        /// Przycisk usunięcia załącznika
        /// </summary>
        /// <param name="sender">(object)</param>
        /// <param name="e">(EventArgs)</param>
        private void buttonDeleteAttcachment_Click(object sender, EventArgs e)
        {
            CommandDeleteAttachment();
        }

        /// <summary>
        /// Przycisk wczytania załącznika
        /// </summary>
        /// <param name="sender">(object)</param>
        /// <param name="e">(EventArgs)</param>
        private void buttonLoadAttachment_Click(object sender, EventArgs e)
        {
            CommandLoadAttachment();
        }


        /// <summary>
        /// Dane do wyświetlenia w siatce
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCustomUnboundColumnDisplayData(object sender, CustomColumnDataEventArgs e)
        {
            // Only supplies values for the two unbound columns; other requests are ignored.
            if (e.IsGetData)
            {
                try
                {
                    if (e.Column == ColAttcachmentName)
                    {
                        // Splits the stored full path, so "C:\Docs\a.pdf" shows "a.pdf" here and
                        // "C:\Docs" in the folder column.
                        e.Value = Path.GetFileName((e.Row as CZalacznik).PlikNazwa);
                    }
                    else if (e.Column == colFolder)
                    {
                        e.Value = Path.GetDirectoryName((e.Row as CZalacznik).PlikNazwa);
                    }
                }
                catch
                {
                    // Any exception from the row cast or from parsing the path shows "brak"
                    // instead of breaking the grid paint.
                    e.Value = "brak";
                }
            }
        }

        /// <summary>
        /// Usunięcie zalącznika
        /// </summary>
        public void CommandDeleteAttachment()
        {
            CZalacznik attachment = (gridView1.GetFocusedRow() as CZalacznik);
            if (attachment != null)
            {
                // The row leaves the grid immediately but stays queued for deletion, so nothing is
                // removed from the database until ZapiszZalaczniki.
                attachments.Remove(attachment);
                zalacznikiDoUsuniecia.Add(attachment);
                gridView1.RefreshData();
            }
        }

        /// <summary>
        /// Wczytanie załącznika
        /// </summary>
        public void CommandLoadAttachment()
        {
            using (System.Windows.Forms.OpenFileDialog openFile = new System.Windows.Forms.OpenFileDialog())
            {
                // filtr plikow
                openFile.Filter =
                    "Wszystkie pliki (*.*)|*.*|Adobe PDF (*.pdf)|*.pdf|Pliki RTF MS Word (*.rtf)|*.rtf|Pliki PRN(*.prn)|*.prn|Dokumenty Word (*.doc)|*.doc|Arkusze Excel (*.xls)|*.xls|Dokumenty Word (*.docx)|*.docx|Arkusze Excel (*.xlsx)|*.xlsx|Arkusze Excel (*.xlsm)|*.xlsm|Dokumenty Word (*.dotx)|*.dotx|Arkusze Excel (*.xltx)|*.xltx|Pliki XML(*.XML)|*.XML|Obrazy (*.jpg)|*.jpg|Obrazy (*.jpeg)|*.jpeg|Obrazy (*.png)|*.png|Obrazy (*.bmp)|*.bmp|Dokumenty Word Macro (*.docm)|*.docm|Adobe PDF (*.pdf)|*.pdf";
                // multiselect
                openFile.Multiselect = true;
                // The starting filter index comes from the registry key "OpenFile-Filter" (default
                // 0) and is written back after a confirmed dialog, so the last used filter is
                // reused.
                openFile.DefaultExt = ".pdf";
                // ostatnio uzywany filtr
                openFile.FilterIndex = RegistryHelper.GetInt("OpenFile-Filter", 0);
                if (openFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    RegistryHelper.SetInt("OpenFile-Filter", openFile.FilterIndex);
                    foreach (string file in openFile.FileNames)
                    {
                        // Each selected file is read fully into memory. PlikNazwa keeps the full
                        // source path, which the Plik and Folder columns and the open button rely
                        // on. If a read throws, files already added in this loop stay in the
                        // collection.
                        CZalacznik attachment = new CZalacznik();
                        attachment.DataUtworzenia = DateTime.Now;
                        attachment.Plik = System.IO.File.ReadAllBytes(file);
                        attachment.Nazwa = System.IO.Path.GetFileNameWithoutExtension(file);
                        attachment.PlikNazwa = file;
                        // Stores the extension without its dot in upper case, e.g.
                        // "C:\a\Raport.pdf" gives "PDF", which the preview later lowercases.
                        attachment.PlikTyp = GetExtension(file);
                        attachments.Add(attachment);
                    }

                    gridView1.RefreshData();
                }
            }
        }

        /// <summary>
        /// Drukuj
        /// </summary>
        public void CommandPrint()
        {
        }

        /// <summary>
        /// Zapisanie załącznika
        /// </summary>
        public void CommandSaveAttachment()
        {
            CZalacznik attacment = (gridView1.GetFocusedRow() as CZalacznik);
            if (attacment != null)
            {
                // Only attachments with a positive ID and no bytes in memory are passed to
                // Zalacznik.WczytajPlik; new, unsaved ones already carry their bytes from the
                // load.
                if (attacment.ID > 0 && (attacment.Plik == null || attacment.Plik.Length == 0))
                {
                    Zalacznik.WczytajPlik(attacment);
                }

                // If Plik is still empty here, nothing happens and no dialog appears.
                if (attacment.Plik != null && attacment.Plik.Length > 0)
                {
                    // The start folder comes from the registry with the user's Personal folder as
                    // the default, and after a confirmed save it is updated to the folder chosen.
                    string folder = RegistryHelper.GetString("SaveAs-Foldder", System.Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                    using (SaveFileDialog sfd = new SaveFileDialog())
                    {
                        sfd.Filter = "Wszystkie pliki (*.*)|*.*";
                        sfd.AddExtension = true;
                        sfd.InitialDirectory = folder;
                        sfd.FileName = Path.GetFileName(attacment.PlikNazwa);
                        if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            System.IO.File.WriteAllBytes(sfd.FileName, attacment.Plik);
                            RegistryHelper.SetString("SaveAs-Foldder", Path.GetDirectoryName(sfd.FileName));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Podgląd załącznika
        /// </summary>
        public void CommandShowPreview()
        {
            CZalacznik attacment = (gridView1.GetFocusedRow() as CZalacznik);
            if (attacment != null)
            {
                // The same bytes check as in export: only a saved attachment with no bytes in
                // memory is passed to WczytajPlik.
                if (attacment.ID > 0 && (attacment.Plik == null || attacment.Plik.Length == 0))
                {

                    Zalacznik.WczytajPlik(attacment);
                }

                if (attacment.Plik != null && attacment.Plik.Length > 0)
                {
                    // The extension checks ignore case and a missing dot. A type that matches none of the
                    // branches shows no preview.
                    string typ = "." + attacment.PlikTyp.ToLowerInvariant();
                    // Order matters only for readability: ".xlsx" does not end with ".xls", so
                    // each extension reaches exactly one branch; e.g. PlikTyp "DOCX" becomes
                    // ".docx" and goes to the Word viewer.
                    if (typ.EndsWith(".pdf"))
                    {
                        FPdfViewer.ShowPDF(attacment.Plik);
                    } // word
                    else if (typ.EndsWith(".doc") || typ.EndsWith(".docx") || typ.EndsWith(".rtf") || typ.EndsWith(".dotx") || typ.EndsWith(".dotm") ||
                        typ.EndsWith(".doct") || typ.EndsWith(".docm") || typ.EndsWith(".odt"))
                    {
                        FWordViewer.ShowWord(attacment.Plik, attacment.PlikTyp);
                    } // excel
                    else if (typ.EndsWith(".xls") || typ.EndsWith(".xlsx") || typ.EndsWith(".xlsm"))
                    {
                        FExcelViewer.ShowExcel(attacment.Plik, attacment.PlikTyp);
                    } // obrazy
                    else if (typ.EndsWith(".jpg") || typ.EndsWith(".jpeg") || typ.EndsWith(".png") || typ.EndsWith(".bmp"))
                    {
                        FImageViewer.ShowImage(attacment.Plik, attacment.PlikTyp);
                    }
                }
            }
        }

        /// <summary>
        /// Usunięcie do załączników
        /// </summary>
        public void UsunZalaczniki()
        {
            // Clears only the in-memory list; the pending-deletion list and the database are
            // untouched.
            attachments.Clear();
        }

        /// <summary>
        /// Wczytanie załączników
        /// </summary>
        /// <param name="parentDocumentGuid">(Guid)</param>
        public void WczytajZalaczniki(Guid parentDocumentGuid)
        {
            // The loaded rows are appended to whatever the collection already holds, so
            // UsunZalaczniki should be called first when reloading to avoid duplicates.
            _parentDocumentGuid = parentDocumentGuid;
            using (NavBDZalaczniki nbd = new NavBDZalaczniki())
            {
                foreach (var d in nbd.DajZalacznikiDoDokumentu(parentDocumentGuid).Tables[0].Rows)
                {
                    CZalacznik at = CZalacznik.UtworzDokument(d as System.Data.DataRow);
                    // Rows without a stored file path are skipped and never appear in the grid.
                    if (!string.IsNullOrEmpty(at.PlikNazwa))
                    {
                        attachments.Add(at);
                    }
                }
            }
            barDataSource.DataSource = attachments;
        }

        /// <summary>
        /// Zapisanie załączników
        /// </summary>
        public void ZapiszZalaczniki()
        {
            ZapiszZalaczniki(_parentDocumentGuid);
        }

        public void ZapiszZalaczniki(Guid parentDocumentGuid)
        {
            // Deletions run before the save, and the pending list is cleared only after
            // UsunZalaczniki returns. If that call throws, the list is kept and the attachments
            // are not saved.
            if (zalacznikiDoUsuniecia.Count > 0)
            {
                using (NavBDZalaczniki nbd = new NavBDZalaczniki())
                {
                    // All queued IDs are sent, including those of attachments that were added and
                    // removed again before any save.
                    nbd.UsunZalaczniki(zalacznikiDoUsuniecia.Select(a => a.ID).ToList());
                    zalacznikiDoUsuniecia.Clear();
                }
            }

            foreach (CZalacznik attachment in attachments)
            {
                // Every attachment, new or loaded, is re-stamped with the given parent before
                // being saved.
                attachment.ParentDocumentGuid = parentDocumentGuid;
            }

            Zalacznik.ZapiszZalaczniki(attachments, false);
        }

        /// <summary>
        /// Returns the extension without its leading dot, in upper case, or an empty string for a
        /// file with no extension, e.g. "notes" gives "".
        /// </summary>
        private string GetExtension(string file)
        {
            string ext = System.IO.Path.GetExtension(file);
            if (!string.IsNullOrWhiteSpace(ext))
            {
                if (!ext.StartsWith("."))
                {
                    return ext.ToUpperInvariant();
                }
                else
                {
                    return ext.Substring(1).ToUpperInvariant();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Otworzenie załącznika
        /// </summary>       
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            CZalacznik attacment;
            if ((attacment = (gridView1.GetFocusedRow() as CZalacznik)) != null)
            {
                // Opens the file at the recorded path on disk with its associated program, not the
                // bytes held in the attachment; if that path no longer exists, Process.Start
                // throws.
                Process.Start(attacment.PlikNazwa);
            }
        }

        /// <summary>
        /// Zapisanie załącznika
        /// </summary>
        /// <param name="sender">(object)</param>
        /// <param name="e">(EventArgs)</param>
        private void buttonSaveAs_Click(object sender, EventArgs e)
        {
            CommandSaveAttachment();
        }

        /// <summary>
        /// Podgląd załącznika
        /// </summary>
        /// <param name="sender">(object)</param>
        /// <param name="e">(EventArgs)</param>
        private void buttonPreview_Click(object sender, EventArgs e)
        {
            CommandShowPreview();
        }

        /// <summary>
        /// Drukowanie załącznika
        /// </summary>
        /// <param name="sender">(object)</param>
        /// <param name="e">(EventArgs)</param>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            CommandPrint();
        }
    }
}
