/*
 * Shows a byte array as an image in a modal ribbon window. ShowImage wraps the bytes in a memory
 * stream, builds the form, decodes the image into the picture editor through LoadImage, and then
 * blocks in ShowDialog until the user closes the window. The ribbon's Close button is the only
 * enabled item; the save, print and view items are created disabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseClasses;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit.UI;

namespace DialogsCommon.Editors
{
    public class FImageViewer : FBaseForm
    {
        private IContainer components;
        private RibbonControl ribbonControl;
        private FileSaveAsItem fileSaveAsItem1;
        private QuickPrintItem quickPrintItem1;
        private PrintItem printItem1;
        private PrintPreviewItem printPreviewItem1;
        private SwitchToSimpleViewItem switchToSimpleViewItem1;
        private SwitchToDraftViewItem switchToDraftViewItem1;
        private SwitchToPrintLayoutViewItem switchToPrintLayoutViewItem1;
        private ToggleShowHorizontalRulerItem toggleShowHorizontalRulerItem1;
        private ToggleShowVerticalRulerItem toggleShowVerticalRulerItem1;
        private ZoomOutItem zoomOutItem1;
        private ZoomInItem zoomInItem1;
        private BarButtonItem closeItem;
        private FileRibbonPage fileRibbonPage1;
        private CommonRibbonPageGroup commonRibbonPageGroup1;
        private RichEditBarController richEditBarController1;
        /// <summary>
        /// Docked to fill the space below the ribbon; Squeeze mode shrinks images larger than the
        /// control to fit and keeps smaller ones at their actual size.
        /// </summary>
        private PictureEdit peImage;

        public FImageViewer()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Wired to closeItem despite its name; it only closes the dialog.
        /// </summary>
        private void fileOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// fileFormatType is never read; the format is taken from the bytes themselves. Bytes that
        /// are not a readable image make Image.FromStream throw before the dialog is shown.
        /// </summary>
        public static void ShowImage(byte[] imageBytes, string fileFormatType = null)
        {
            // Image.FromStream needs its stream open for the image's whole life, so the stream
            // must outlive the dialog; nesting the form inside this using keeps it open until
            // after ShowDialog returns.
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(imageBytes))
            {
                using (var frm = new FImageViewer())
                {
                    frm.LoadImage(stream);
                    // Blocks until the Close handler runs, so the form is disposed and then the
                    // stream is released only after the user is done viewing.
                    frm.ShowDialog();
                }
            }
        }

        private void LoadImage(System.IO.MemoryStream stream)
        {
            // The stream was just created, so decoding starts at position 0; the resulting Image
            // keeps reading from this stream afterwards.
            this.peImage.Image = Image.FromStream(stream);
        }

        /// <summary>
        /// Releases only designer components; the loaded image is not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: every ribbon item except closeItem is created with Enabled set to
        /// false, and the window cannot be resized below 640 by 480.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FImageViewer));
            this.ribbonControl = new RibbonControl();
            this.fileSaveAsItem1 = new FileSaveAsItem();
            this.quickPrintItem1 = new QuickPrintItem();
            this.printItem1 = new PrintItem();
            this.printPreviewItem1 = new PrintPreviewItem();
            this.switchToSimpleViewItem1 = new SwitchToSimpleViewItem();
            this.switchToDraftViewItem1 = new SwitchToDraftViewItem();
            this.switchToPrintLayoutViewItem1 = new SwitchToPrintLayoutViewItem();
            this.toggleShowHorizontalRulerItem1 = new ToggleShowHorizontalRulerItem();
            this.toggleShowVerticalRulerItem1 = new ToggleShowVerticalRulerItem();
            this.zoomOutItem1 = new ZoomOutItem();
            this.zoomInItem1 = new ZoomInItem();
            this.closeItem = new BarButtonItem();
            this.fileRibbonPage1 = new FileRibbonPage();
            this.commonRibbonPageGroup1 = new CommonRibbonPageGroup();
            this.richEditBarController1 = new RichEditBarController();
            this.peImage = new PictureEdit();
            ((ISupportInitialize)this.ribbonControl).BeginInit();
            ((ISupportInitialize)this.richEditBarController1).BeginInit();
            ((ISupportInitialize)this.peImage.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new BarItem[] {
                this.ribbonControl.ExpandCollapseItem,
                this.fileSaveAsItem1,
                this.quickPrintItem1,
                this.printItem1,
                this.printPreviewItem1,
                this.switchToSimpleViewItem1,
                this.switchToDraftViewItem1,
                this.switchToPrintLayoutViewItem1,
                this.toggleShowHorizontalRulerItem1,
                this.toggleShowVerticalRulerItem1,
                this.zoomOutItem1,
                this.zoomInItem1,
                this.closeItem});
            this.ribbonControl.Location = new Point(0, 0);
            this.ribbonControl.MaxItemId = 18;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new RibbonPage[] {
                this.fileRibbonPage1});
            this.ribbonControl.RibbonStyle = RibbonControlStyle.MacOffice;
            this.ribbonControl.ShowApplicationButton = DefaultBoolean.False;
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            this.ribbonControl.Size = new Size(884, 116);
            this.ribbonControl.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // fileSaveAsItem1
            // 
            this.fileSaveAsItem1.Caption = "Save As";
            this.fileSaveAsItem1.Enabled = false;
            this.fileSaveAsItem1.Glyph = (Image)resources.GetObject("fileSaveAsItem1.Glyph");
            this.fileSaveAsItem1.Id = 6;
            this.fileSaveAsItem1.Name = "fileSaveAsItem1";
            // 
            // quickPrintItem1
            // 
            this.quickPrintItem1.Caption = "Quick Print";
            this.quickPrintItem1.Enabled = false;
            this.quickPrintItem1.Glyph = (Image)resources.GetObject("quickPrintItem1.Glyph");
            this.quickPrintItem1.Id = 7;
            this.quickPrintItem1.Name = "quickPrintItem1";
            // 
            // printItem1
            // 
            this.printItem1.Caption = "Print";
            this.printItem1.Enabled = false;
            this.printItem1.Glyph = (Image)resources.GetObject("printItem1.Glyph");
            this.printItem1.Id = 8;
            this.printItem1.Name = "printItem1";
            // 
            // printPreviewItem1
            // 
            this.printPreviewItem1.Caption = "Print Preview";
            this.printPreviewItem1.Enabled = false;
            this.printPreviewItem1.Glyph = (Image)resources.GetObject("printPreviewItem1.Glyph");
            this.printPreviewItem1.Id = 9;
            this.printPreviewItem1.Name = "printPreviewItem1";
            // 
            // switchToSimpleViewItem1
            // 
            this.switchToSimpleViewItem1.Caption = "Simple View";
            this.switchToSimpleViewItem1.Enabled = false;
            this.switchToSimpleViewItem1.Id = 10;
            this.switchToSimpleViewItem1.Name = "switchToSimpleViewItem1";
            // 
            // switchToDraftViewItem1
            // 
            this.switchToDraftViewItem1.Caption = "Draft View";
            this.switchToDraftViewItem1.Enabled = false;
            this.switchToDraftViewItem1.Id = 11;
            this.switchToDraftViewItem1.Name = "switchToDraftViewItem1";
            // 
            // switchToPrintLayoutViewItem1
            // 
            this.switchToPrintLayoutViewItem1.Caption = "Print Layout";
            this.switchToPrintLayoutViewItem1.Enabled = false;
            this.switchToPrintLayoutViewItem1.Id = 12;
            this.switchToPrintLayoutViewItem1.Name = "switchToPrintLayoutViewItem1";
            // 
            // toggleShowHorizontalRulerItem1
            // 
            this.toggleShowHorizontalRulerItem1.Caption = "Horizontal Ruler";
            this.toggleShowHorizontalRulerItem1.Enabled = false;
            this.toggleShowHorizontalRulerItem1.Id = 13;
            this.toggleShowHorizontalRulerItem1.Name = "toggleShowHorizontalRulerItem1";
            // 
            // toggleShowVerticalRulerItem1
            // 
            this.toggleShowVerticalRulerItem1.Caption = "Vertical Ruler";
            this.toggleShowVerticalRulerItem1.Enabled = false;
            this.toggleShowVerticalRulerItem1.Id = 14;
            this.toggleShowVerticalRulerItem1.Name = "toggleShowVerticalRulerItem1";
            // 
            // zoomOutItem1
            // 
            this.zoomOutItem1.Caption = "Zoom Out";
            this.zoomOutItem1.Enabled = false;
            this.zoomOutItem1.Id = 15;
            this.zoomOutItem1.Name = "zoomOutItem1";
            // 
            // zoomInItem1
            // 
            this.zoomInItem1.Caption = "Zoom In";
            this.zoomInItem1.Enabled = false;
            this.zoomInItem1.Id = 16;
            this.zoomInItem1.Name = "zoomInItem1";
            // 
            // closeItem
            // 
            this.closeItem.Caption = "Close";
            this.closeItem.CategoryGuid = new Guid("00000000-0000-0000-0000-000000000000");
            this.closeItem.Glyph = (Image)resources.GetObject("closeItem.Glyph");
            this.closeItem.Id = 17;
            this.closeItem.LargeGlyph = (Image)resources.GetObject("closeItem.LargeGlyph");
            this.closeItem.Name = "closeItem";
            this.closeItem.ItemClick += new ItemClickEventHandler(this.fileOpen_ItemClick);
            // 
            // fileRibbonPage1
            // 
            this.fileRibbonPage1.Groups.AddRange(new RibbonPageGroup[] {
                this.commonRibbonPageGroup1});
            this.fileRibbonPage1.Name = "fileRibbonPage1";
            // 
            // commonRibbonPageGroup1
            // 
            this.commonRibbonPageGroup1.ItemLinks.Add(this.closeItem);
            this.commonRibbonPageGroup1.ItemLinks.Add(this.fileSaveAsItem1, true);
            this.commonRibbonPageGroup1.ItemLinks.Add(this.quickPrintItem1);
            this.commonRibbonPageGroup1.ItemLinks.Add(this.printItem1);
            this.commonRibbonPageGroup1.ItemLinks.Add(this.printPreviewItem1);
            this.commonRibbonPageGroup1.Name = "commonRibbonPageGroup1";
            // 
            // richEditBarController1
            // 
            this.richEditBarController1.BarItems.Add(this.fileSaveAsItem1);
            this.richEditBarController1.BarItems.Add(this.quickPrintItem1);
            this.richEditBarController1.BarItems.Add(this.printItem1);
            this.richEditBarController1.BarItems.Add(this.printPreviewItem1);
            this.richEditBarController1.BarItems.Add(this.switchToSimpleViewItem1);
            this.richEditBarController1.BarItems.Add(this.switchToDraftViewItem1);
            this.richEditBarController1.BarItems.Add(this.switchToPrintLayoutViewItem1);
            this.richEditBarController1.BarItems.Add(this.toggleShowHorizontalRulerItem1);
            this.richEditBarController1.BarItems.Add(this.toggleShowVerticalRulerItem1);
            this.richEditBarController1.BarItems.Add(this.zoomOutItem1);
            this.richEditBarController1.BarItems.Add(this.zoomInItem1);
            // 
            // peImage
            // 
            this.peImage.Dock = DockStyle.Fill;
            this.peImage.Location = new Point(0, 116);
            this.peImage.MenuManager = this.ribbonControl;
            this.peImage.Name = "peImage";
            this.peImage.Properties.SizeMode = PictureSizeMode.Squeeze;
            this.peImage.Size = new Size(884, 545);
            this.peImage.TabIndex = 2;
            // 
            // FImageViewer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(884, 661);
            this.Controls.Add(this.peImage);
            this.Controls.Add(this.ribbonControl);
            this.MinimumSize = new Size(640, 480);
            this.Name = "FImageViewer";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Image Viewer";
            ((ISupportInitialize)this.ribbonControl).EndInit();
            ((ISupportInitialize)this.richEditBarController1).EndInit();
            ((ISupportInitialize)this.peImage.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
