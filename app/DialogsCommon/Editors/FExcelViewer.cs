/*
 * Shows a spreadsheet file, given as a byte array and a format name, in a modal read-only
 * DevExpress spreadsheet window. ShowExcel maps the format name's suffix to a DocumentFormat,
 * creates the form, loads the bytes into the spreadsheet control and blocks in ShowDialog until
 * the user closes it. InitializeComponent builds a ribbon with File and View pages. The bar
 * controller binds the stock spreadsheet command items to the control by their CommandName values.
 * BtnCancel is the only item with its own handler. The form and the stream are both disposed when
 * ShowExcel returns or throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BaseClasses;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraSpreadsheet;

namespace DialogsCommon.Editors
{
    /// <summary>
    /// Form for displaying binary Excel data.
    /// </summary>
    public class FExcelViewer : FBaseForm
    {
        /// <summary>
        /// Initializes a new instance of the FExcelViewer class.
        /// </summary>
        public FExcelViewer( )
        {
            // Must run before LoadExcelDocument, because spreadsheetControl1 is created here along
            // with the ribbon. This call also attaches BtnCancel_ItemClick to the Close button.
            InitializeComponent();
        }

        /// <summary>
        /// Close this dialog.
        /// </summary>
        /// <param name="sender">Object that caused the event.</param>
        /// <param name="e">Event arguments.</param>
        void BtnCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // On a modal form this ends the ShowDialog call in ShowExcel, which then leaves its
            // using blocks and disposes the form and then the stream.
            this.Close();
        }
        /// <summary>
        /// Show an FExcelViewer with some binary data that is presumably Excel.
        /// </summary>
        /// <param name="excelBytes">Binary data presumably in Excel format.</param>
        /// <param name="fileFormatType">String indicating the file format name.</param>
        public static void ShowExcel(byte[] excelBytes, string fileFormatType)
        {
            // The stream must stay open until ShowDialog returns, so it encloses the form's using
            // block and is disposed last.
            using (MemoryStream excelStream = new MemoryStream(excelBytes))
            {
                using (FExcelViewer formExcelViewer = new FExcelViewer())
                {
                    // Every branch below either assigns f or throws, so f is always set before it
                    // is passed to LoadExcelDocument.
                    DocumentFormat f;
                    // Text == TXT.
                    if (fileFormatType.ToUpperInvariant().EndsWith("CSV"))
                    {
                        // The match is case-insensitive and looks only at the end of the string,
                        // so "data.csv", "CSV" and "myCsv" all select Csv.
                        f = DocumentFormat.Csv;
                    }
                    else if (fileFormatType.ToUpperInvariant().EndsWith("TXT"))
                    {
                        f = DocumentFormat.Text;
                    }
                    else if (fileFormatType.ToUpperInvariant().EndsWith("XLS"))
                    {
                        // "book.xlsx" becomes "BOOK.XLSX", which ends in "X", so it fails this
                        // test and reaches the XLSX branch below. Only names that literally end in
                        // "XLS" land here.
                        f = DocumentFormat.Xls;
                    }
                    else if (fileFormatType.ToUpperInvariant().EndsWith("XLSX"))
                    {
                        // A suffix matching none of the branches, for example "XLSM" or "ODS",
                        // reaches the throw below.
                        f = DocumentFormat.Xlsx;
                    }
                    else
                    {
                        // The throw happens inside both using blocks, so the new form and the
                        // stream are disposed before the exception reaches the caller. The dialog
                        // is never shown.
                        throw new ApplicationException("Unexpected binary editor type: " + fileFormatType);
                    }
                    // Loading happens before ShowDialog, so the sheet is already filled when the
                    // window appears.
                    formExcelViewer.LoadExcelDocument(excelStream, f);
                    // The call blocks until the form closes, either through BtnCancel or through
                    // the window's own close box.
                    formExcelViewer.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Load an Excel document from the indicated MemoryStream.
        /// </summary>
        /// <param name="excelStream">MemoryStream containing the Excel document.</param>
        /// <param name="formatType">The Excel DocumentFormat.</param>
        private void LoadExcelDocument(MemoryStream excelStream, DocumentFormat formatType)
        {
            // The format is passed explicitly, so the control parses the bytes as the
            // suffix-chosen type. The designer sets the control to ReadOnly, so cell contents
            // cannot be edited even though Save, SaveAs and Undo appear on the ribbon.
            this.spreadsheetControl1.LoadDocument(excelStream, formatType);
        }

        /// <summary>
        /// Tear down ourselves and all controls.
        /// </summary>
        /// <param name="disposing">True if we should dispose.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false (the finalizer path), managed components are left alone and
            // only the base class runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposes its child controls, which include spreadsheetControl1 and
            // ribbonControl1 because both were added to Controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FExcelViewer));
            this.spreadsheetControl1 = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.spreadsheetBarController1 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetBarController();
            this.commonRibbonPageGroup1 = new DevExpress.XtraSpreadsheet.UI.CommonRibbonPageGroup();
            this.fileRibbonPage1 = new DevExpress.XtraSpreadsheet.UI.FileRibbonPage();
            this.NewDocument = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.Open = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.Undo = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.Redo = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.Save = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.SaveAs = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.Print = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.PrintPreview = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.showRibbonPageGroup1 = new DevExpress.XtraSpreadsheet.UI.ShowRibbonPageGroup();
            this.viewRibbonPage1 = new DevExpress.XtraSpreadsheet.UI.ViewRibbonPage();
            this.ShowHorizontalScrollBar = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarCheckItem();
            this.ShowVerticalScrollBar = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarCheckItem();
            this.zoomRibbonPageGroup1 = new DevExpress.XtraSpreadsheet.UI.ZoomRibbonPageGroup();
            this.ZoomIn = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.ZoomOut = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.ZoomReset = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.windowRibbonPageGroup1 = new DevExpress.XtraSpreadsheet.UI.WindowRibbonPageGroup();
            this.Window = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarSubItem();
            this.SplitWindow = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.RemoveSplit = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.HideWindow = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.UnhideWindow = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.BtnCancel = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadsheetBarController1)).BeginInit();
            this.SuspendLayout();
            // 
            // spreadsheetControl1
            // 
            this.spreadsheetControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheetControl1.Location = new System.Drawing.Point(0, 117);
            this.spreadsheetControl1.MenuManager = this.ribbonControl1;
            this.spreadsheetControl1.Name = "spreadsheetControl1";
            this.spreadsheetControl1.ReadOnly = true;
            this.spreadsheetControl1.Size = new System.Drawing.Size(884, 544);
            this.spreadsheetControl1.TabIndex = 0;
            this.spreadsheetControl1.Text = "spreadsheetControl1";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.NewDocument,
            this.Open,
            this.Undo,
            this.Redo,
            this.Save,
            this.SaveAs,
            this.Print,
            this.PrintPreview,
            this.ShowHorizontalScrollBar,
            this.ShowVerticalScrollBar,
            this.ZoomIn,
            this.ZoomOut,
            this.ZoomReset,
            this.Window,
            this.SplitWindow,
            this.RemoveSplit,
            this.HideWindow,
            this.UnhideWindow,
            this.BtnCancel});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 21;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.fileRibbonPage1,
            this.viewRibbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(884, 117);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // spreadsheetBarController1
            // 
            this.spreadsheetBarController1.BarItems.Add(this.NewDocument);
            this.spreadsheetBarController1.BarItems.Add(this.Open);
            this.spreadsheetBarController1.BarItems.Add(this.Undo);
            this.spreadsheetBarController1.BarItems.Add(this.Redo);
            this.spreadsheetBarController1.BarItems.Add(this.Save);
            this.spreadsheetBarController1.BarItems.Add(this.SaveAs);
            this.spreadsheetBarController1.BarItems.Add(this.Print);
            this.spreadsheetBarController1.BarItems.Add(this.PrintPreview);
            this.spreadsheetBarController1.BarItems.Add(this.ShowHorizontalScrollBar);
            this.spreadsheetBarController1.BarItems.Add(this.ShowVerticalScrollBar);
            this.spreadsheetBarController1.BarItems.Add(this.ZoomIn);
            this.spreadsheetBarController1.BarItems.Add(this.ZoomOut);
            this.spreadsheetBarController1.BarItems.Add(this.ZoomReset);
            this.spreadsheetBarController1.BarItems.Add(this.Window);
            this.spreadsheetBarController1.BarItems.Add(this.SplitWindow);
            this.spreadsheetBarController1.BarItems.Add(this.RemoveSplit);
            this.spreadsheetBarController1.BarItems.Add(this.HideWindow);
            this.spreadsheetBarController1.BarItems.Add(this.UnhideWindow);
            this.spreadsheetBarController1.Control = this.spreadsheetControl1;
            // 
            // commonRibbonPageGroup1
            // 
            this.commonRibbonPageGroup1.ItemLinks.Add(this.BtnCancel);
            this.commonRibbonPageGroup1.ItemLinks.Add(this.Open, true);
            this.commonRibbonPageGroup1.ItemLinks.Add(this.Undo);
            this.commonRibbonPageGroup1.ItemLinks.Add(this.Redo);
            this.commonRibbonPageGroup1.ItemLinks.Add(this.Save);
            this.commonRibbonPageGroup1.ItemLinks.Add(this.SaveAs);
            this.commonRibbonPageGroup1.ItemLinks.Add(this.Print);
            this.commonRibbonPageGroup1.ItemLinks.Add(this.PrintPreview);
            this.commonRibbonPageGroup1.Name = "fileCommonRibbonPageGroup";
            // 
            // fileRibbonPage1
            // 
            this.fileRibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.commonRibbonPageGroup1});
            this.fileRibbonPage1.Name = "fileRibbonPage1";
            // 
            // NewDocument
            // 
            this.NewDocument.CommandName = "New";
            this.NewDocument.Id = 1;
            this.NewDocument.Name = "DialogsCommon.Editors.SpreadsheetCommandBarButtonItem_NewDocument";
            // 
            // Open
            // 
            this.Open.CommandName = "Open";
            this.Open.Id = 2;
            this.Open.Name = "DialogsCommon.Editors.SpreadsheetCommandBarButtonItem_Open";
            // 
            // Undo
            // 
            this.Undo.CommandName = "Undo";
            this.Undo.Id = 4;
            this.Undo.Name = "DialogsCommon.Editors.SpreadsheetCommandBarButtonItem_Undo";
            // 
            // Redo
            // 
            this.Redo.CommandName = "Redo";
            this.Redo.Id = 5;
            this.Redo.Name = "DialogsCommon.Editors.SpreadsheetCommandBarButtonItem_Redo";
            // 
            // Save
            // 
            this.Save.CommandName = "Save";
            this.Save.Id = 6;
            this.Save.Name = "DialogsCommon.Editors.SpreadsheetCommandBarButtonItem_Save";
            // 
            // SaveAs
            // 
            this.SaveAs.CommandName = "SaveAs";
            this.SaveAs.Id = 7;
            this.SaveAs.Name = "DialogsCommon.Editors.SpreadsheetCommandBarButtonItem_SaveAs";
            // 
            // Print
            // 
            this.Print.CommandName = "Print";
            this.Print.Id = 8;
            this.Print.Name = "DialogsCommon.Editors.SpreadsheetCommandBarButtonItem_Print";
            // 
            // PrintPreview
            // 
            this.PrintPreview.CommandName = "PrintPreview";
            this.PrintPreview.Id = 9;
            this.PrintPreview.Name = "DialogsCommon.Editors.SpreadsheetCommandBarButtonItem_PrintPreview";
            // 
            // showRibbonPageGroup1
            // 
            this.showRibbonPageGroup1.ItemLinks.Add(this.ShowHorizontalScrollBar);
            this.showRibbonPageGroup1.ItemLinks.Add(this.ShowVerticalScrollBar);
            this.showRibbonPageGroup1.Name = "showRibbonPageGroup1";
            // 
            // viewRibbonPage1
            // 
            this.viewRibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.showRibbonPageGroup1,
            this.zoomRibbonPageGroup1,
            this.windowRibbonPageGroup1});
            this.viewRibbonPage1.Name = "viewRibbonPage1";
            // 
            // ShowHorizontalScrollBar
            // 
            this.ShowHorizontalScrollBar.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.ShowHorizontalScrollBar.CommandName = "ShowHorizontalScrollBar";
            this.ShowHorizontalScrollBar.Id = 10;
            this.ShowHorizontalScrollBar.Name = "DialogsCommon.Editors.SpreadsheetCommandBarCheckItem_ShowHorizontalScrollBar";
            // 
            // ShowVerticalScrollBar
            // 
            this.ShowVerticalScrollBar.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.ShowVerticalScrollBar.CommandName = "ShowVerticalScrollBar";
            this.ShowVerticalScrollBar.Id = 11;
            this.ShowVerticalScrollBar.Name = "DialogsCommon.Editors.SpreadsheetCommandBarCheckItem_ShowVerticalScrollBar";
            // 
            // zoomRibbonPageGroup1
            // 
            this.zoomRibbonPageGroup1.ItemLinks.Add(this.ZoomIn);
            this.zoomRibbonPageGroup1.ItemLinks.Add(this.ZoomOut);
            this.zoomRibbonPageGroup1.ItemLinks.Add(this.ZoomReset);
            this.zoomRibbonPageGroup1.Name = "zoomRibbonPageGroup1";
            // 
            // ZoomIn
            // 
            this.ZoomIn.CommandName = "ZoomIn";
            this.ZoomIn.Id = 12;
            this.ZoomIn.Name = "DialogsCommon.Editors.SpreadsheetCommandBarButtonItem_ZoomIn";
            // 
            // ZoomOut
            // 
            this.ZoomOut.CommandName = "ZoomOut";
            this.ZoomOut.Id = 13;
            this.ZoomOut.Name = "DialogsCommon.Editors.SpreadsheetCommandBarButtonItem_ZoomOut";
            // 
            // ZoomReset
            // 
            this.ZoomReset.CommandName = "ZoomReset";
            this.ZoomReset.Id = 14;
            this.ZoomReset.Name = "DialogsCommon.Editors.SpreadsheetCommandBarButtonItem_ZoomReset";
            // 
            // windowRibbonPageGroup1
            // 
            this.windowRibbonPageGroup1.ItemLinks.Add(this.Window);
            this.windowRibbonPageGroup1.Name = "windowRibbonPageGroup1";
            // 
            // Window
            // 
            this.Window.CommandName = "Window";
            this.Window.Id = 15;
            this.Window.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.SplitWindow),
            new DevExpress.XtraBars.LinkPersistInfo(this.RemoveSplit),
            new DevExpress.XtraBars.LinkPersistInfo(this.HideWindow),
            new DevExpress.XtraBars.LinkPersistInfo(this.UnhideWindow)});
            this.Window.Name = "DialogsCommon.Editors.SpreadsheetCommandBarSubItem_Window";
            // 
            // SplitWindow
            // 
            this.SplitWindow.CommandName = "SplitWindow";
            this.SplitWindow.Id = 16;
            this.SplitWindow.Name = "DialogsCommon.Editors.SpreadsheetCommandBarButtonItem_SplitWindow";
            // 
            // RemoveSplit
            // 
            this.RemoveSplit.CommandName = "RemoveSplit";
            this.RemoveSplit.Id = 17;
            this.RemoveSplit.Name = "DialogsCommon.Editors.SpreadsheetCommandBarButtonItem_RemoveSplit";
            // 
            // HideWindow
            // 
            this.HideWindow.CommandName = "HideWindow";
            this.HideWindow.Id = 18;
            this.HideWindow.Name = "DialogsCommon.Editors.SpreadsheetCommandBarButtonItem_HideWindow";
            // 
            // UnhideWindow
            // 
            this.UnhideWindow.CommandName = "UnhideWindow";
            this.UnhideWindow.Id = 19;
            this.UnhideWindow.Name = "DialogsCommon.Editors.SpreadsheetCommandBarButtonItem_UnhideWindow";
            // 
            // BtnCancel
            // 
            this.BtnCancel.Caption = "Close";
            this.BtnCancel.CategoryGuid = new System.Guid("a6c1f10d-960d-4cef-b098-6fa35f96f4cf");
            this.BtnCancel.Glyph = ((System.Drawing.Image)(resources.GetObject("BtnCancel.Glyph")));
            this.BtnCancel.Id = 20;
            this.BtnCancel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("BtnCancel.LargeGlyph")));
            this.BtnCancel.Name = "DialogsCommon.Editors.BarButtonItem_Exit";
            this.BtnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCancel_ItemClick);
            // 
            // FExcelViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 661);
            this.Controls.Add(this.spreadsheetControl1);
            this.Controls.Add(this.ribbonControl1);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FExcelViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Excel Spreadsheet";
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadsheetBarController1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Our components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Our Excel sheet control.
        /// </summary>
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl1;

        /// <summary>
        /// Our Excel ribbon control.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;

        /// <summary>
        /// Our Excel bar controller.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetBarController spreadsheetBarController1;

        /// <summary>
        /// New (sheet).
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem NewDocument;

        /// <summary>
        /// Open (sheet).
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem Open;

        /// <summary>
        /// Undo.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem Undo;

        /// <summary>
        /// Redo.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem Redo;

        /// <summary>
        /// Save.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem Save;

        /// <summary>
        /// Save as.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem SaveAs;

        /// <summary>
        /// Print.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem Print;

        /// <summary>
        /// Print preview.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem PrintPreview;

        /// <summary>
        /// Show horizontal scrollbar.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarCheckItem ShowHorizontalScrollBar;

        /// <summary>
        /// Show vertical scrollbar.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarCheckItem ShowVerticalScrollBar;

        /// <summary>
        /// Zoom out.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem ZoomOut;

        /// <summary>
        /// Zoom in.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem ZoomIn;

        /// <summary>
        /// Zoom reset.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem ZoomReset;

        /// <summary>
        /// Split the spreadsheet into multiple portions.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem SplitWindow;

        /// <summary>
        /// Stop splitting the spreadsheet.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem RemoveSplit;

        /// <summary>
        /// Hide the spreadsheet window.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem HideWindow;

        /// <summary>
        /// Show the spreadsheet window.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem UnhideWindow;

        /// <summary>
        /// Button to close the excel window.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem BtnCancel;

        /// <summary>
        /// Main spreadsheet page.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.FileRibbonPage fileRibbonPage1;

        /// <summary>
        /// Common page group.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.CommonRibbonPageGroup commonRibbonPageGroup1;

        // Menu tabs.
        /// <summary>
        /// View ribbon page.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.ViewRibbonPage viewRibbonPage1;

        // Menu groups.
        /// <summary>
        /// Show ribbon page control group.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.ShowRibbonPageGroup showRibbonPageGroup1;

        /// <summary>
        /// Zoom ribbon page group.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.ZoomRibbonPageGroup zoomRibbonPageGroup1;

        /// <summary>
        /// Window ribbon page group.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.WindowRibbonPageGroup windowRibbonPageGroup1;

        /// <summary>
        /// Window sub-item.
        /// </summary>
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarSubItem Window;
    }
}
