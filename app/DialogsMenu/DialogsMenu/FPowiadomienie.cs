/*
 * Provides a modal editor for a notification: a rich text body driven by a ribbon, plus one-line
 * subject and template-name fields. A caller fills Subject, TemplateName and TextAsHTML, shows the
 * form with ShowDialog, and reads the same properties back when the result is OK. The properties
 * hold no state of their own; they read and write the controls directly. The ribbon's stock text
 * commands act on the editor through a bar controller. Three custom buttons are wired to handlers
 * here: one returns OK, one returns Cancel, and one loads an HTML file into the body.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Design;
using DevExpress.XtraRichEdit.UI;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraBars.Ribbon;

namespace DialogsMenu
{
    public class FPowiadomienie : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// InitializeComponent has to run before any property is touched, since every property
        /// reads or writes a control created there.
        /// </summary>
        public FPowiadomienie()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Text of the subject box, passed through as typed; nothing here trims or validates it.
        /// </summary>
        public string Subject
        {
            get { return subjectTextEdit.Text; }
            set { subjectTextEdit.Text = value; }
        }
        /// <summary>
        /// Body as HTML. Setting it replaces the whole document by parsing the markup. Reading it
        /// exports the current document, so after editing the returned string is generated by the
        /// editor and need not match what was assigned.
        /// </summary>
        public string TextAsHTML
        {
            get { return richEditControl.HtmlText; }
            set { richEditControl.HtmlText = value; }
        }

        /// <summary>
        /// Name typed in the template field, passed through unchanged like Subject.
        /// </summary>
        public string TemplateName
        {
            get { return templateNameTextEdit.Text; }
            set { templateNameTextEdit.Text = value; }
        }
        private void closeBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // For a form shown with ShowDialog, assigning DialogResult already ends the modal loop
            // and is the value the caller receives; Close also covers a form shown without
            // ShowDialog.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Handler for the button in the Plik group and the quick toolbar. It is the only path in
        /// this form that yields DialogResult.OK, so callers should treat the properties as
        /// confirmed only after it.
        /// </summary>
        private void okBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Loads an HTML file chosen by the user into the body, replacing its content; Subject and
        /// TemplateName stay as they are.
        /// </summary>
        private void openHtmlBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            try
            {
                // DefaultExt only appends .html when the user types a file name without an
                // extension; it does not filter the listed files.
                openFileDialog.DefaultExt = "html";
                // Cancelling the dialog leaves the current body untouched.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Reads the whole file as text, with File.ReadAllText detecting the encoding
                    // from a byte order mark. An I/O error propagates out of the handler, and the
                    // finally block still disposes the dialog.
                    string html = File.ReadAllText(openFileDialog.FileName);
                    // Goes through the TextAsHTML setter, so the file content is parsed as HTML
                    // rather than inserted as plain text.
                    this.TextAsHTML = html;
                }
            }
            finally
            {
                openFileDialog.Dispose();
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Only the explicit Dispose path (disposing true) releases the container. base.Dispose
            // then tears down the form and the child controls added in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the whole form. The BeginInit and SuspendLayout calls come first and their
        /// EndInit and ResumeLayout partners last, so the ribbon, repository items and bar
        /// controller apply their settings as one batch. Controls are added in the order editor,
        /// subject panel, template panel, ribbon, and docking handles them in reverse. That gives
        /// the stacked positions: the ribbon is 141 high, the template panel sits at 141 and the
        /// subject panel at 173 (each 32 high). The filled editor starts at 205 and is 661 - 205 =
        /// 456 tall. MaxItemId 84 stays above the highest item Id, 83, so a new ribbon item needs
        /// an unused Id.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FPowiadomienie));
            DevExpress.XtraBars.Ribbon.ReduceOperation reduceOperation1 = new DevExpress.XtraBars.Ribbon.ReduceOperation();
            this.galleryChangeStyleItem = new DevExpress.XtraRichEdit.UI.GalleryChangeStyleItem();
            this.richEditControl = new RichEditControl();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.undoItem = new DevExpress.XtraRichEdit.UI.UndoItem();
            this.redoItem = new DevExpress.XtraRichEdit.UI.RedoItem();
            this.fileNewItem = new DevExpress.XtraRichEdit.UI.FileNewItem();
            this.fileOpenItem = new DevExpress.XtraRichEdit.UI.FileOpenItem();
            this.fileSaveItem = new DevExpress.XtraRichEdit.UI.FileSaveItem();
            this.fileSaveAsItem = new DevExpress.XtraRichEdit.UI.FileSaveAsItem();
            this.quickPrintItem = new DevExpress.XtraRichEdit.UI.QuickPrintItem();
            this.printItem = new DevExpress.XtraRichEdit.UI.PrintItem();
            this.printPreviewItem = new DevExpress.XtraRichEdit.UI.PrintPreviewItem();
            this.pasteItem = new DevExpress.XtraRichEdit.UI.PasteItem();
            this.cutItem = new DevExpress.XtraRichEdit.UI.CutItem();
            this.copyItem = new DevExpress.XtraRichEdit.UI.CopyItem();
            this.pasteSpecialItem = new DevExpress.XtraRichEdit.UI.PasteSpecialItem();
            this.fontBarButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.changeFontNameItem = new DevExpress.XtraRichEdit.UI.ChangeFontNameItem();
            this.repositoryItemFontEdit = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            this.changeFontSizeItem = new DevExpress.XtraRichEdit.UI.ChangeFontSizeItem();
            this.repositoryItemRichEditFontSizeEdit = new DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit();
            this.fontSizeIncreaseItem = new DevExpress.XtraRichEdit.UI.FontSizeIncreaseItem();
            this.fontSizeDecreaseItem = new DevExpress.XtraRichEdit.UI.FontSizeDecreaseItem();
            this.fontStyleBarButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.toggleFontBoldItem = new DevExpress.XtraRichEdit.UI.ToggleFontBoldItem();
            this.toggleFontItalicItem = new DevExpress.XtraRichEdit.UI.ToggleFontItalicItem();
            this.toggleFontUnderlineItem = new DevExpress.XtraRichEdit.UI.ToggleFontUnderlineItem();
            this.toggleFontDoubleUnderlineItem = new DevExpress.XtraRichEdit.UI.ToggleFontDoubleUnderlineItem();
            this.toggleFontStrikeoutItem = new DevExpress.XtraRichEdit.UI.ToggleFontStrikeoutItem();
            this.toggleFontDoubleStrikeoutItem = new DevExpress.XtraRichEdit.UI.ToggleFontDoubleStrikeoutItem();
            this.toggleFontSuperscriptItem = new DevExpress.XtraRichEdit.UI.ToggleFontSuperscriptItem();
            this.toggleFontSubscriptItem = new DevExpress.XtraRichEdit.UI.ToggleFontSubscriptItem();
            this.fontColorBarButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.changeFontColorItem = new DevExpress.XtraRichEdit.UI.ChangeFontColorItem();
            this.changeFontBackColorItem = new DevExpress.XtraRichEdit.UI.ChangeFontBackColorItem();
            this.changeTextCaseItem = new DevExpress.XtraRichEdit.UI.ChangeTextCaseItem();
            this.makeTextUpperCaseItem = new DevExpress.XtraRichEdit.UI.MakeTextUpperCaseItem();
            this.makeTextLowerCaseItem = new DevExpress.XtraRichEdit.UI.MakeTextLowerCaseItem();
            this.capitalizeEachWordCaseItem = new DevExpress.XtraRichEdit.UI.CapitalizeEachWordCaseItem();
            this.toggleTextCaseItem = new DevExpress.XtraRichEdit.UI.ToggleTextCaseItem();
            this.clearFormattingItem = new DevExpress.XtraRichEdit.UI.ClearFormattingItem();
            this.listBarButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.toggleBulletedListItem = new DevExpress.XtraRichEdit.UI.ToggleBulletedListItem();
            this.toggleNumberingListItem = new DevExpress.XtraRichEdit.UI.ToggleNumberingListItem();
            this.toggleMultiLevelListItem = new DevExpress.XtraRichEdit.UI.ToggleMultiLevelListItem();
            this.indentBarButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.decreaseIndentItem = new DevExpress.XtraRichEdit.UI.DecreaseIndentItem();
            this.increaseIndentItem = new DevExpress.XtraRichEdit.UI.IncreaseIndentItem();
            this.toggleShowWhitespaceItem = new DevExpress.XtraRichEdit.UI.ToggleShowWhitespaceItem();
            this.alignmentBarButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.toggleParagraphAlignmentLeftItem = new DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentLeftItem();
            this.toggleParagraphAlignmentCenterItem = new DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentCenterItem();
            this.toggleParagraphAlignmentRightItem = new DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentRightItem();
            this.toggleParagraphAlignmentJustifyItem = new DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentJustifyItem();
            this.paragraphBarButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.changeParagraphLineSpacingItem = new DevExpress.XtraRichEdit.UI.ChangeParagraphLineSpacingItem();
            this.setSingleParagraphSpacingItem = new DevExpress.XtraRichEdit.UI.SetSingleParagraphSpacingItem();
            this.setSesquialteralParagraphSpacingItem = new DevExpress.XtraRichEdit.UI.SetSesquialteralParagraphSpacingItem();
            this.setDoubleParagraphSpacingItem = new DevExpress.XtraRichEdit.UI.SetDoubleParagraphSpacingItem();
            this.showLineSpacingFormItem = new DevExpress.XtraRichEdit.UI.ShowLineSpacingFormItem();
            this.addSpacingBeforeParagraphItem = new DevExpress.XtraRichEdit.UI.AddSpacingBeforeParagraphItem();
            this.removeSpacingBeforeParagraphItem = new DevExpress.XtraRichEdit.UI.RemoveSpacingBeforeParagraphItem();
            this.addSpacingAfterParagraphItem = new DevExpress.XtraRichEdit.UI.AddSpacingAfterParagraphItem();
            this.removeSpacingAfterParagraphItem = new DevExpress.XtraRichEdit.UI.RemoveSpacingAfterParagraphItem();
            this.changeParagraphBackColorItem = new DevExpress.XtraRichEdit.UI.ChangeParagraphBackColorItem();
            this.findItem = new DevExpress.XtraRichEdit.UI.FindItem();
            this.replaceItem = new DevExpress.XtraRichEdit.UI.ReplaceItem();
            this.insertPageBreakItem = new DevExpress.XtraRichEdit.UI.InsertPageBreakItem2();
            this.insertTableItem = new DevExpress.XtraRichEdit.UI.InsertTableItem();
            this.insertPictureItem = new DevExpress.XtraRichEdit.UI.InsertPictureItem();
            this.insertFloatingPictureItem = new DevExpress.XtraRichEdit.UI.InsertFloatingPictureItem();
            this.insertHyperlinkItem = new DevExpress.XtraRichEdit.UI.InsertHyperlinkItem();
            this.editPageHeaderItem = new DevExpress.XtraRichEdit.UI.EditPageHeaderItem();
            this.editPageFooterItem = new DevExpress.XtraRichEdit.UI.EditPageFooterItem();
            this.insertPageNumberItem = new DevExpress.XtraRichEdit.UI.InsertPageNumberItem();
            this.insertPageCountItem = new DevExpress.XtraRichEdit.UI.InsertPageCountItem();
            this.insertTextBoxItem = new DevExpress.XtraRichEdit.UI.InsertTextBoxItem();
            this.insertSymbolItem = new DevExpress.XtraRichEdit.UI.InsertSymbolItem();
            this.okBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.closeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.homeRibbonPage = new DevExpress.XtraRichEdit.UI.HomeRibbonPage();
            this.fileRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.clipboardRibbonPageGroup = new DevExpress.XtraRichEdit.UI.ClipboardRibbonPageGroup();
            this.fontRibbonPageGroup = new DevExpress.XtraRichEdit.UI.FontRibbonPageGroup();
            this.paragraphRibbonPageGroup = new DevExpress.XtraRichEdit.UI.ParagraphRibbonPageGroup();
            this.insertRibbonPage = new DevExpress.XtraRichEdit.UI.InsertRibbonPage();
            this.tablesRibbonPageGroup = new DevExpress.XtraRichEdit.UI.TablesRibbonPageGroup();
            this.illustrationsRibbonPageGroup = new DevExpress.XtraRichEdit.UI.IllustrationsRibbonPageGroup();
            this.linksRibbonPageGroup = new DevExpress.XtraRichEdit.UI.LinksRibbonPageGroup();
            this.textRibbonPageGroup = new DevExpress.XtraRichEdit.UI.TextRibbonPageGroup();
            this.symbolsRibbonPageGroup = new DevExpress.XtraRichEdit.UI.SymbolsRibbonPageGroup();
            this.richEditBarController = new DevExpress.XtraRichEdit.UI.RichEditBarController();
            this.subjectPanel = new System.Windows.Forms.Panel();
            this.subjectTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.subjectLabel = new DevExpress.XtraEditors.LabelControl();
            this.templateNamePanel = new System.Windows.Forms.Panel();
            this.templateNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.templateNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.openHtmlBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichEditFontSizeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richEditBarController)).BeginInit();
            this.subjectPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subjectTextEdit.Properties)).BeginInit();
            this.templateNamePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.templateNameTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // galleryChangeStyleItem
            // 
            this.galleryChangeStyleItem.Id = 61;
            this.galleryChangeStyleItem.Name = "GalleryStyle";
            this.galleryChangeStyleItem.Gallery.ColumnCount = 10;
            this.galleryChangeStyleItem.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.galleryChangeStyleItem.Gallery.ImageSize = new System.Drawing.Size(65, 46);
            // 
            // richEditControl
            // 
            this.richEditControl.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControl.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.richEditControl.Location = new System.Drawing.Point(0, 205);
            this.richEditControl.MenuManager = this.ribbonControl;
            this.richEditControl.Name = "RichEditControl";
            this.richEditControl.Options.Fields.UseCurrentCultureDateTimeFormat = true;
            this.richEditControl.Size = new System.Drawing.Size(924, 456);
            this.richEditControl.TabIndex = 1;
            this.richEditControl.Views.DraftView.AdjustColorsToSkins = true;
            this.richEditControl.Views.PrintLayoutView.AdjustColorsToSkins = true;
            this.richEditControl.Views.SimpleView.AdjustColorsToSkins = true;
            // 
            // ribbonControl
            // 
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.undoItem,
            this.redoItem,
            this.fileNewItem,
            this.fileOpenItem,
            this.fileSaveItem,
            this.fileSaveAsItem,
            this.quickPrintItem,
            this.printItem,
            this.printPreviewItem,
            this.pasteItem,
            this.cutItem,
            this.copyItem,
            this.pasteSpecialItem,
            this.fontBarButtonGroup,
            this.changeFontNameItem,
            this.changeFontSizeItem,
            this.fontSizeIncreaseItem,
            this.fontSizeDecreaseItem,
            this.fontStyleBarButtonGroup,
            this.toggleFontBoldItem,
            this.toggleFontItalicItem,
            this.toggleFontUnderlineItem,
            this.toggleFontDoubleUnderlineItem,
            this.toggleFontStrikeoutItem,
            this.toggleFontDoubleStrikeoutItem,
            this.toggleFontSuperscriptItem,
            this.toggleFontSubscriptItem,
            this.fontColorBarButtonGroup,
            this.changeFontColorItem,
            this.changeFontBackColorItem,
            this.changeTextCaseItem,
            this.makeTextUpperCaseItem,
            this.makeTextLowerCaseItem,
            this.capitalizeEachWordCaseItem,
            this.toggleTextCaseItem,
            this.clearFormattingItem,
            this.listBarButtonGroup,
            this.toggleBulletedListItem,
            this.toggleNumberingListItem,
            this.toggleMultiLevelListItem,
            this.indentBarButtonGroup,
            this.decreaseIndentItem,
            this.increaseIndentItem,
            this.alignmentBarButtonGroup,
            this.toggleParagraphAlignmentLeftItem,
            this.toggleParagraphAlignmentCenterItem,
            this.toggleParagraphAlignmentRightItem,
            this.toggleParagraphAlignmentJustifyItem,
            this.toggleShowWhitespaceItem,
            this.paragraphBarButtonGroup,
            this.changeParagraphLineSpacingItem,
            this.setSingleParagraphSpacingItem,
            this.setSesquialteralParagraphSpacingItem,
            this.setDoubleParagraphSpacingItem,
            this.showLineSpacingFormItem,
            this.addSpacingBeforeParagraphItem,
            this.removeSpacingBeforeParagraphItem,
            this.addSpacingAfterParagraphItem,
            this.removeSpacingAfterParagraphItem,
            this.changeParagraphBackColorItem,
            this.galleryChangeStyleItem,
            this.findItem,
            this.replaceItem,
            this.insertPageBreakItem,
            this.insertTableItem,
            this.insertPictureItem,
            this.insertFloatingPictureItem,
            this.insertHyperlinkItem,
            this.editPageHeaderItem,
            this.editPageFooterItem,
            this.insertPageNumberItem,
            this.insertPageCountItem,
            this.insertTextBoxItem,
            this.insertSymbolItem,
            this.okBarButtonItem,
            this.closeBarButtonItem,
            this.openHtmlBarButtonItem});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 84;
            this.ribbonControl.Name = "RibbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.homeRibbonPage,
            this.insertRibbonPage});
            this.ribbonControl.QuickToolbarItemLinks.Add(this.okBarButtonItem);
            this.ribbonControl.QuickToolbarItemLinks.Add(this.copyItem, true, "");
            this.ribbonControl.QuickToolbarItemLinks.Add(this.cutItem, "");
            this.ribbonControl.QuickToolbarItemLinks.Add(this.pasteItem, "58");
            this.ribbonControl.QuickToolbarItemLinks.Add(this.undoItem, true);
            this.ribbonControl.QuickToolbarItemLinks.Add(this.redoItem);
            this.ribbonControl.QuickToolbarItemLinks.Add(this.openHtmlBarButtonItem);
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemFontEdit,
            this.repositoryItemRichEditFontSizeEdit});
            this.ribbonControl.Size = new System.Drawing.Size(924, 141);
            // 
            // undoItem
            // 
            this.undoItem.Id = 1;
            this.undoItem.Name = "Undo";
            // 
            // redoItem
            // 
            this.redoItem.Id = 2;
            this.redoItem.Name = "Redo";
            // 
            // fileNewItem
            // 
            this.fileNewItem.Id = 3;
            this.fileNewItem.Name = "FileNew";
            // 
            // fileOpenItem
            // 
            this.fileOpenItem.Id = 4;
            this.fileOpenItem.Name = "FileOpen";
            // 
            // fileSaveItem
            // 
            this.fileSaveItem.Id = 5;
            this.fileSaveItem.Name = "FileSave";
            // 
            // fileSaveAsItem
            // 
            this.fileSaveAsItem.Id = 6;
            this.fileSaveAsItem.Name = "FileSaveAs";
            // 
            // quickPrintItem
            // 
            this.quickPrintItem.Id = 7;
            this.quickPrintItem.Name = "QuickPrint";
            // 
            // printItem
            // 
            this.printItem.Id = 8;
            this.printItem.Name = "Print";
            // 
            // printPreviewItem
            // 
            this.printPreviewItem.Id = 9;
            this.printPreviewItem.Name = "PrintPreview";
            // 
            // pasteItem
            // 
            this.pasteItem.Id = 17;
            this.pasteItem.Name = "Paste";
            // 
            // cutItem
            // 
            this.cutItem.Id = 18;
            this.cutItem.Name = "Cut";
            // 
            // copyItem
            // 
            this.copyItem.Id = 19;
            this.copyItem.Name = "Copy";
            // 
            // pasteSpecialItem
            // 
            this.pasteSpecialItem.Id = 20;
            this.pasteSpecialItem.Name = "PasteSpecial";
            // 
            // fontBarButtonGroup
            // 
            this.fontBarButtonGroup.Id = 10;
            this.fontBarButtonGroup.ItemLinks.Add(this.changeFontNameItem, "200");
            this.fontBarButtonGroup.ItemLinks.Add(this.changeFontSizeItem);
            this.fontBarButtonGroup.ItemLinks.Add(this.fontSizeIncreaseItem, "");
            this.fontBarButtonGroup.ItemLinks.Add(this.fontSizeDecreaseItem, "");
            this.fontBarButtonGroup.Name = "FontGroup";
            this.fontBarButtonGroup.Tag = "Font";
            // 
            // changeFontNameItem
            // 
            this.changeFontNameItem.Edit = this.repositoryItemFontEdit;
            this.changeFontNameItem.Id = 21;
            this.changeFontNameItem.Name = "FontName";
            // 
            // repositoryItemFontEdit
            // 
            this.repositoryItemFontEdit.AutoHeight = false;
            this.repositoryItemFontEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemFontEdit.Name = "RepositoryItemFontEdit1";
            // 
            // changeFontSizeItem
            // 
            this.changeFontSizeItem.Edit = this.repositoryItemRichEditFontSizeEdit;
            this.changeFontSizeItem.Id = 22;
            this.changeFontSizeItem.Name = "FontSize";
            // 
            // repositoryItemRichEditFontSizeEdit
            // 
            this.repositoryItemRichEditFontSizeEdit.AutoHeight = false;
            this.repositoryItemRichEditFontSizeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemRichEditFontSizeEdit.Control = this.richEditControl;
            this.repositoryItemRichEditFontSizeEdit.Name = "RepositoryItemRichEditFontSizeEdit1";
            // 
            // fontSizeIncreaseItem
            // 
            this.fontSizeIncreaseItem.Id = 23;
            this.fontSizeIncreaseItem.Name = "FontSizeIncrease";
            // 
            // fontSizeDecreaseItem
            // 
            this.fontSizeDecreaseItem.Id = 24;
            this.fontSizeDecreaseItem.Name = "FontSizeDecrease";
            // 
            // fontStyleBarButtonGroup
            // 
            this.fontStyleBarButtonGroup.Id = 11;
            this.fontStyleBarButtonGroup.ItemLinks.Add(this.toggleFontBoldItem);
            this.fontStyleBarButtonGroup.ItemLinks.Add(this.toggleFontItalicItem);
            this.fontStyleBarButtonGroup.ItemLinks.Add(this.toggleFontUnderlineItem);
            this.fontStyleBarButtonGroup.ItemLinks.Add(this.toggleFontDoubleUnderlineItem);
            this.fontStyleBarButtonGroup.ItemLinks.Add(this.toggleFontStrikeoutItem);
            this.fontStyleBarButtonGroup.ItemLinks.Add(this.toggleFontDoubleStrikeoutItem);
            this.fontStyleBarButtonGroup.ItemLinks.Add(this.toggleFontSuperscriptItem);
            this.fontStyleBarButtonGroup.ItemLinks.Add(this.toggleFontSubscriptItem);
            this.fontStyleBarButtonGroup.Name = "FontStyle";
            this.fontStyleBarButtonGroup.Tag = "Format Text";
            // 
            // toggleFontBoldItem
            // 
            this.toggleFontBoldItem.Id = 25;
            this.toggleFontBoldItem.Name = "Bold";
            // 
            // toggleFontItalicItem
            // 
            this.toggleFontItalicItem.Id = 26;
            this.toggleFontItalicItem.Name = "Italic";
            // 
            // toggleFontUnderlineItem
            // 
            this.toggleFontUnderlineItem.Id = 27;
            this.toggleFontUnderlineItem.Name = "Underline";
            // 
            // toggleFontDoubleUnderlineItem
            // 
            this.toggleFontDoubleUnderlineItem.Id = 28;
            this.toggleFontDoubleUnderlineItem.Name = "DoubleUnderline";
            // 
            // toggleFontStrikeoutItem
            // 
            this.toggleFontStrikeoutItem.Id = 29;
            this.toggleFontStrikeoutItem.Name = "Strikethrough";
            // 
            // toggleFontDoubleStrikeoutItem
            // 
            this.toggleFontDoubleStrikeoutItem.Id = 30;
            this.toggleFontDoubleStrikeoutItem.Name = "DoubleStrikethrough";
            // 
            // toggleFontSuperscriptItem
            // 
            this.toggleFontSuperscriptItem.Id = 31;
            this.toggleFontSuperscriptItem.Name = "Superscript";
            // 
            // toggleFontSubscriptItem
            // 
            this.toggleFontSubscriptItem.Id = 32;
            this.toggleFontSubscriptItem.Name = "Subscript";
            // 
            // fontColorBarButtonGroup
            // 
            this.fontColorBarButtonGroup.Id = 12;
            this.fontColorBarButtonGroup.ItemLinks.Add(this.changeFontColorItem, "150");
            this.fontColorBarButtonGroup.ItemLinks.Add(this.changeFontBackColorItem, "150");
            this.fontColorBarButtonGroup.Name = "FontExtras";
            this.fontColorBarButtonGroup.Tag = "Additional";
            // 
            // changeFontColorItem
            // 
            this.changeFontColorItem.Id = 33;
            this.changeFontColorItem.Name = "FontColor";
            // 
            // changeFontBackColorItem
            // 
            this.changeFontBackColorItem.Id = 34;
            this.changeFontBackColorItem.Name = "FontBackColor";
            // 
            // changeTextCaseItem
            // 
            this.changeTextCaseItem.Id = 35;
            this.changeTextCaseItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.makeTextUpperCaseItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.makeTextLowerCaseItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.capitalizeEachWordCaseItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.toggleTextCaseItem)});
            this.changeTextCaseItem.Name = "ChangeTextCase";
            // 
            // makeTextUpperCaseItem
            // 
            this.makeTextUpperCaseItem.Id = 36;
            this.makeTextUpperCaseItem.Name = "MakeTextUppercase";
            // 
            // makeTextLowerCaseItem
            // 
            this.makeTextLowerCaseItem.Id = 37;
            this.makeTextLowerCaseItem.Name = "MakeTextLowercase";
            // 
            // capitalizeEachWordCaseItem
            // 
            this.capitalizeEachWordCaseItem.Id = 38;
            this.capitalizeEachWordCaseItem.Name = "CapitalizeEachWordCase";
            // 
            // toggleTextCaseItem
            // 
            this.toggleTextCaseItem.Id = 39;
            this.toggleTextCaseItem.Name = "ToggleTextCase";
            // 
            // clearFormattingItem
            // 
            this.clearFormattingItem.Id = 40;
            this.clearFormattingItem.Name = "ClearFormatting";
            // 
            // listBarButtonGroup
            // 
            this.listBarButtonGroup.Id = 13;
            this.listBarButtonGroup.ItemLinks.Add(this.toggleBulletedListItem, "");
            this.listBarButtonGroup.ItemLinks.Add(this.toggleNumberingListItem, "");
            this.listBarButtonGroup.ItemLinks.Add(this.toggleMultiLevelListItem, "");
            this.listBarButtonGroup.Name = "Lists";
            this.listBarButtonGroup.Tag = "Paragraph";
            // 
            // toggleBulletedListItem
            // 
            this.toggleBulletedListItem.Id = 41;
            this.toggleBulletedListItem.Name = "ToggleBulletedList";
            // 
            // toggleNumberingListItem
            // 
            this.toggleNumberingListItem.Id = 42;
            this.toggleNumberingListItem.Name = "ToggleNumberingList";
            // 
            // toggleMultiLevelListItem
            // 
            this.toggleMultiLevelListItem.Id = 43;
            this.toggleMultiLevelListItem.Name = "ToggleMultilevelList";
            // 
            // indentBarButtonGroup
            // 
            this.indentBarButtonGroup.Id = 14;
            this.indentBarButtonGroup.ItemLinks.Add(this.decreaseIndentItem, "");
            this.indentBarButtonGroup.ItemLinks.Add(this.increaseIndentItem, "");
            this.indentBarButtonGroup.ItemLinks.Add(this.toggleShowWhitespaceItem);
            this.indentBarButtonGroup.Name = "Indentation";
            this.indentBarButtonGroup.Tag = "Indent";
            // 
            // decreaseIndentItem
            // 
            this.decreaseIndentItem.Id = 44;
            this.decreaseIndentItem.Name = "DecreaseIndent";
            // 
            // increaseIndentItem
            // 
            this.increaseIndentItem.Id = 45;
            this.increaseIndentItem.Name = "IncreaseIndent";
            // 
            // toggleShowWhitespaceItem
            // 
            this.toggleShowWhitespaceItem.Id = 50;
            this.toggleShowWhitespaceItem.Name = "ToggleShowWhitespace";
            // 
            // alignmentBarButtonGroup
            // 
            this.alignmentBarButtonGroup.Id = 15;
            this.alignmentBarButtonGroup.ItemLinks.Add(this.toggleParagraphAlignmentLeftItem, "");
            this.alignmentBarButtonGroup.ItemLinks.Add(this.toggleParagraphAlignmentCenterItem, "");
            this.alignmentBarButtonGroup.ItemLinks.Add(this.toggleParagraphAlignmentRightItem, "");
            this.alignmentBarButtonGroup.ItemLinks.Add(this.toggleParagraphAlignmentJustifyItem, "");
            this.alignmentBarButtonGroup.Name = "Alignment";
            this.alignmentBarButtonGroup.Tag = "Alignment";
            // 
            // toggleParagraphAlignmentLeftItem
            // 
            this.toggleParagraphAlignmentLeftItem.Id = 46;
            this.toggleParagraphAlignmentLeftItem.Name = "ToggleParagraphAlignmentLeft";
            // 
            // toggleParagraphAlignmentCenterItem
            // 
            this.toggleParagraphAlignmentCenterItem.Id = 47;
            this.toggleParagraphAlignmentCenterItem.Name = "ToggleParagraphAlignmentCenter";
            // 
            // toggleParagraphAlignmentRightItem
            // 
            this.toggleParagraphAlignmentRightItem.Id = 48;
            this.toggleParagraphAlignmentRightItem.Name = "ToggleParagraphAlignmentRight";
            // 
            // toggleParagraphAlignmentJustifyItem
            // 
            this.toggleParagraphAlignmentJustifyItem.Id = 49;
            this.toggleParagraphAlignmentJustifyItem.Name = "ToggleParagraphAlignmentJustify";
            // 
            // paragraphBarButtonGroup
            // 
            this.paragraphBarButtonGroup.Id = 16;
            this.paragraphBarButtonGroup.ItemLinks.Add(this.changeParagraphLineSpacingItem, "");
            this.paragraphBarButtonGroup.ItemLinks.Add(this.changeParagraphBackColorItem, "");
            this.paragraphBarButtonGroup.Name = "Paragraph";
            this.paragraphBarButtonGroup.Tag = "Paragraph";
            // 
            // changeParagraphLineSpacingItem
            // 
            this.changeParagraphLineSpacingItem.Id = 51;
            this.changeParagraphLineSpacingItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.setSingleParagraphSpacingItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.setSesquialteralParagraphSpacingItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.setDoubleParagraphSpacingItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.showLineSpacingFormItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.addSpacingBeforeParagraphItem, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", ""),
            new DevExpress.XtraBars.LinkPersistInfo(this.removeSpacingBeforeParagraphItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.addSpacingAfterParagraphItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.removeSpacingAfterParagraphItem)});
            this.changeParagraphLineSpacingItem.Name = "ChangeLineSpacing";
            // 
            // setSingleParagraphSpacingItem
            // 
            this.setSingleParagraphSpacingItem.Id = 52;
            this.setSingleParagraphSpacingItem.Name = "SetSingleParagraphSpacing";
            // 
            // setSesquialteralParagraphSpacingItem
            // 
            this.setSesquialteralParagraphSpacingItem.Id = 53;
            this.setSesquialteralParagraphSpacingItem.Name = "SetSesquialteralParagraphSpacing";
            // 
            // setDoubleParagraphSpacingItem
            // 
            this.setDoubleParagraphSpacingItem.Id = 54;
            this.setDoubleParagraphSpacingItem.Name = "SetDoubleParagraphSpacing";
            // 
            // showLineSpacingFormItem
            // 
            this.showLineSpacingFormItem.Id = 55;
            this.showLineSpacingFormItem.Name = "ShowLineSpacingForm";
            // 
            // addSpacingBeforeParagraphItem
            // 
            this.addSpacingBeforeParagraphItem.Id = 56;
            this.addSpacingBeforeParagraphItem.Name = "AddSpacingBeforeParagraph";
            // 
            // removeSpacingBeforeParagraphItem
            // 
            this.removeSpacingBeforeParagraphItem.Id = 57;
            this.removeSpacingBeforeParagraphItem.Name = "RemoveSpacingBeforeParagraph";
            // 
            // addSpacingAfterParagraphItem
            // 
            this.addSpacingAfterParagraphItem.Id = 58;
            this.addSpacingAfterParagraphItem.Name = "AddSpacingAfterParagraph";
            // 
            // removeSpacingAfterParagraphItem
            // 
            this.removeSpacingAfterParagraphItem.Id = 59;
            this.removeSpacingAfterParagraphItem.Name = "RemoveSpacingAfterParagraph";
            // 
            // changeParagraphBackColorItem
            // 
            this.changeParagraphBackColorItem.Id = 60;
            this.changeParagraphBackColorItem.Name = "ChangeParagraphBackColor";
            // 
            // findItem
            // 
            this.findItem.Id = 62;
            this.findItem.Name = "Find";
            // 
            // replaceItem
            // 
            this.replaceItem.Id = 63;
            this.replaceItem.Name = "Replace";
            // 
            // insertPageBreakItem
            // 
            this.insertPageBreakItem.Id = 64;
            this.insertPageBreakItem.Name = "InsertPageBreak";
            // 
            // insertTableItem
            // 
            this.insertTableItem.Id = 65;
            this.insertTableItem.Name = "InsertTable";
            // 
            // insertPictureItem
            // 
            this.insertPictureItem.Id = 66;
            this.insertPictureItem.Name = "InsertPicture";
            // 
            // insertFloatingPictureItem
            // 
            this.insertFloatingPictureItem.Id = 67;
            this.insertFloatingPictureItem.Name = "InsertFloatingPicture";
            // 
            // insertHyperlinkItem
            // 
            this.insertHyperlinkItem.Id = 69;
            this.insertHyperlinkItem.Name = "InsertHyperlink";
            // 
            // editPageHeaderItem
            // 
            this.editPageHeaderItem.Id = 70;
            this.editPageHeaderItem.Name = "EditPageHeader";
            // 
            // editPageFooterItem
            // 
            this.editPageFooterItem.Id = 71;
            this.editPageFooterItem.Name = "EditPageFooter";
            // 
            // insertPageNumberItem
            // 
            this.insertPageNumberItem.Id = 72;
            this.insertPageNumberItem.Name = "InsertPageNumber";
            // 
            // insertPageCountItem
            // 
            this.insertPageCountItem.Id = 73;
            this.insertPageCountItem.Name = "InsertPageCount";
            // 
            // insertTextBoxItem
            // 
            this.insertTextBoxItem.Id = 74;
            this.insertTextBoxItem.Name = "InsertTextBox";
            // 
            // insertSymbolItem
            // 
            this.insertSymbolItem.Id = 75;
            this.insertSymbolItem.Name = "InsertSymbol";
            // 
            // okBarButtonItem
            // 
            this.okBarButtonItem.Caption = "Powiadomienia.html";
            this.okBarButtonItem.CategoryGuid = new System.Guid("ec9dbb4d-137e-41f0-be96-6a03f1b71313");
            this.okBarButtonItem.Id = 77;
            this.okBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Ma.ImageOptions.Image")));
            this.okBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("Ma.ImageOptions.LargeImage")));
            this.okBarButtonItem.Name = "FileOpen1";
            this.okBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.okBarButtonItem_ItemClick);
            // 
            // closeBarButtonItem
            // 
            this.closeBarButtonItem.Caption = "Zamknij";
            this.closeBarButtonItem.CategoryGuid = new System.Guid("ec9dbb4d-137e-41f0-be96-6a03f1b71313");
            this.closeBarButtonItem.Id = 82;
            this.closeBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Ra.ImageOptions.Image")));
            this.closeBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("Ra.ImageOptions.LargeImage")));
            this.closeBarButtonItem.Name = "Zamknij";
            this.closeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeBarButtonItem_ItemClick);
            // 
            // homeRibbonPage
            // 
            this.homeRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.fileRibbonPageGroup,
            this.clipboardRibbonPageGroup,
            this.fontRibbonPageGroup,
            this.paragraphRibbonPageGroup});
            this.homeRibbonPage.Name = "HomeRibbonPage";
            reduceOperation1.Behavior = DevExpress.XtraBars.Ribbon.ReduceOperationBehavior.Single;
            reduceOperation1.Group = null;
            reduceOperation1.ItemLinkIndex = 0;
            reduceOperation1.ItemLinksCount = 0;
            reduceOperation1.Operation = DevExpress.XtraBars.Ribbon.ReduceOperationType.Gallery;
            this.homeRibbonPage.ReduceOperations.Add(reduceOperation1);
            // 
            // fileRibbonPageGroup
            // 
            this.fileRibbonPageGroup.ItemLinks.Add(this.okBarButtonItem);
            this.fileRibbonPageGroup.ItemLinks.Add(this.closeBarButtonItem);
            this.fileRibbonPageGroup.Name = "Plik";
            this.fileRibbonPageGroup.ShowCaptionButton = false;
            this.fileRibbonPageGroup.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.fileRibbonPageGroup.Text = "Plik";
            // 
            // clipboardRibbonPageGroup
            // 
            this.clipboardRibbonPageGroup.ItemLinks.Add(this.pasteItem, "58");
            this.clipboardRibbonPageGroup.ItemLinks.Add(this.cutItem, "");
            this.clipboardRibbonPageGroup.ItemLinks.Add(this.copyItem, "");
            this.clipboardRibbonPageGroup.ItemLinks.Add(this.pasteSpecialItem);
            this.clipboardRibbonPageGroup.Name = "ClipboardRibbonPageGroup";
            // 
            // fontRibbonPageGroup
            // 
            this.fontRibbonPageGroup.ItemLinks.Add(this.fontBarButtonGroup);
            this.fontRibbonPageGroup.ItemLinks.Add(this.fontStyleBarButtonGroup);
            this.fontRibbonPageGroup.ItemLinks.Add(this.fontColorBarButtonGroup);
            this.fontRibbonPageGroup.ItemLinks.Add(this.changeTextCaseItem);
            this.fontRibbonPageGroup.ItemLinks.Add(this.clearFormattingItem, "");
            this.fontRibbonPageGroup.Name = "FontRibbonPageGroup";
            // 
            // paragraphRibbonPageGroup
            // 
            this.paragraphRibbonPageGroup.ItemLinks.Add(this.listBarButtonGroup);
            this.paragraphRibbonPageGroup.ItemLinks.Add(this.indentBarButtonGroup);
            this.paragraphRibbonPageGroup.ItemLinks.Add(this.alignmentBarButtonGroup);
            this.paragraphRibbonPageGroup.ItemLinks.Add(this.paragraphBarButtonGroup);
            this.paragraphRibbonPageGroup.Name = "ParagraphRibbonPageGroup";
            // 
            // insertRibbonPage
            // 
            this.insertRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.tablesRibbonPageGroup,
            this.illustrationsRibbonPageGroup,
            this.linksRibbonPageGroup,
            this.textRibbonPageGroup,
            this.symbolsRibbonPageGroup});
            this.insertRibbonPage.Name = "InsertRibbonPage";
            // 
            // tablesRibbonPageGroup
            // 
            this.tablesRibbonPageGroup.AllowTextClipping = false;
            this.tablesRibbonPageGroup.ItemLinks.Add(this.insertTableItem, "100");
            this.tablesRibbonPageGroup.Name = "TablesRibbonPageGroup";
            // 
            // illustrationsRibbonPageGroup
            // 
            this.illustrationsRibbonPageGroup.ItemLinks.Add(this.insertPictureItem, "");
            this.illustrationsRibbonPageGroup.ItemLinks.Add(this.insertFloatingPictureItem);
            this.illustrationsRibbonPageGroup.Name = "IllustrationsRibbonPageGroup";
            // 
            // linksRibbonPageGroup
            // 
            this.linksRibbonPageGroup.ItemLinks.Add(this.insertHyperlinkItem, "150");
            this.linksRibbonPageGroup.Name = "LinksRibbonPageGroup";
            // 
            // textRibbonPageGroup
            // 
            this.textRibbonPageGroup.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Ja.ImageOptions.Image")));
            this.textRibbonPageGroup.ItemLinks.Add(this.insertTextBoxItem, "");
            this.textRibbonPageGroup.Name = "TextRibbonPageGroup";
            // 
            // symbolsRibbonPageGroup
            // 
            this.symbolsRibbonPageGroup.AllowTextClipping = false;
            this.symbolsRibbonPageGroup.ItemLinks.Add(this.insertSymbolItem, "");
            this.symbolsRibbonPageGroup.Name = "SymbolsRibbonPageGroup";
            // 
            // richEditBarController
            // 
            this.richEditBarController.BarItems.Add(this.undoItem);
            this.richEditBarController.BarItems.Add(this.redoItem);
            this.richEditBarController.BarItems.Add(this.fileNewItem);
            this.richEditBarController.BarItems.Add(this.fileOpenItem);
            this.richEditBarController.BarItems.Add(this.fileSaveItem);
            this.richEditBarController.BarItems.Add(this.fileSaveAsItem);
            this.richEditBarController.BarItems.Add(this.quickPrintItem);
            this.richEditBarController.BarItems.Add(this.printItem);
            this.richEditBarController.BarItems.Add(this.printPreviewItem);
            this.richEditBarController.BarItems.Add(this.pasteItem);
            this.richEditBarController.BarItems.Add(this.cutItem);
            this.richEditBarController.BarItems.Add(this.copyItem);
            this.richEditBarController.BarItems.Add(this.pasteSpecialItem);
            this.richEditBarController.BarItems.Add(this.changeFontNameItem);
            this.richEditBarController.BarItems.Add(this.changeFontSizeItem);
            this.richEditBarController.BarItems.Add(this.fontSizeIncreaseItem);
            this.richEditBarController.BarItems.Add(this.fontSizeDecreaseItem);
            this.richEditBarController.BarItems.Add(this.toggleFontBoldItem);
            this.richEditBarController.BarItems.Add(this.toggleFontItalicItem);
            this.richEditBarController.BarItems.Add(this.toggleFontUnderlineItem);
            this.richEditBarController.BarItems.Add(this.toggleFontDoubleUnderlineItem);
            this.richEditBarController.BarItems.Add(this.toggleFontStrikeoutItem);
            this.richEditBarController.BarItems.Add(this.toggleFontDoubleStrikeoutItem);
            this.richEditBarController.BarItems.Add(this.toggleFontSuperscriptItem);
            this.richEditBarController.BarItems.Add(this.toggleFontSubscriptItem);
            this.richEditBarController.BarItems.Add(this.changeFontColorItem);
            this.richEditBarController.BarItems.Add(this.changeFontBackColorItem);
            this.richEditBarController.BarItems.Add(this.changeTextCaseItem);
            this.richEditBarController.BarItems.Add(this.makeTextUpperCaseItem);
            this.richEditBarController.BarItems.Add(this.makeTextLowerCaseItem);
            this.richEditBarController.BarItems.Add(this.capitalizeEachWordCaseItem);
            this.richEditBarController.BarItems.Add(this.toggleTextCaseItem);
            this.richEditBarController.BarItems.Add(this.clearFormattingItem);
            this.richEditBarController.BarItems.Add(this.toggleBulletedListItem);
            this.richEditBarController.BarItems.Add(this.toggleNumberingListItem);
            this.richEditBarController.BarItems.Add(this.toggleMultiLevelListItem);
            this.richEditBarController.BarItems.Add(this.decreaseIndentItem);
            this.richEditBarController.BarItems.Add(this.increaseIndentItem);
            this.richEditBarController.BarItems.Add(this.toggleParagraphAlignmentLeftItem);
            this.richEditBarController.BarItems.Add(this.toggleParagraphAlignmentCenterItem);
            this.richEditBarController.BarItems.Add(this.toggleParagraphAlignmentRightItem);
            this.richEditBarController.BarItems.Add(this.toggleParagraphAlignmentJustifyItem);
            this.richEditBarController.BarItems.Add(this.toggleShowWhitespaceItem);
            this.richEditBarController.BarItems.Add(this.changeParagraphLineSpacingItem);
            this.richEditBarController.BarItems.Add(this.setSingleParagraphSpacingItem);
            this.richEditBarController.BarItems.Add(this.setSesquialteralParagraphSpacingItem);
            this.richEditBarController.BarItems.Add(this.setDoubleParagraphSpacingItem);
            this.richEditBarController.BarItems.Add(this.showLineSpacingFormItem);
            this.richEditBarController.BarItems.Add(this.addSpacingBeforeParagraphItem);
            this.richEditBarController.BarItems.Add(this.removeSpacingBeforeParagraphItem);
            this.richEditBarController.BarItems.Add(this.addSpacingAfterParagraphItem);
            this.richEditBarController.BarItems.Add(this.removeSpacingAfterParagraphItem);
            this.richEditBarController.BarItems.Add(this.changeParagraphBackColorItem);
            this.richEditBarController.BarItems.Add(this.galleryChangeStyleItem);
            this.richEditBarController.BarItems.Add(this.findItem);
            this.richEditBarController.BarItems.Add(this.replaceItem);
            this.richEditBarController.BarItems.Add(this.insertPageBreakItem);
            this.richEditBarController.BarItems.Add(this.insertTableItem);
            this.richEditBarController.BarItems.Add(this.insertPictureItem);
            this.richEditBarController.BarItems.Add(this.insertFloatingPictureItem);
            this.richEditBarController.BarItems.Add(this.insertHyperlinkItem);
            this.richEditBarController.BarItems.Add(this.editPageHeaderItem);
            this.richEditBarController.BarItems.Add(this.editPageFooterItem);
            this.richEditBarController.BarItems.Add(this.insertPageNumberItem);
            this.richEditBarController.BarItems.Add(this.insertPageCountItem);
            this.richEditBarController.BarItems.Add(this.insertTextBoxItem);
            this.richEditBarController.BarItems.Add(this.insertSymbolItem);
            this.richEditBarController.Control = this.richEditControl;
            // 
            // subjectPanel
            // 
            this.subjectPanel.Controls.Add(this.subjectTextEdit);
            this.subjectPanel.Controls.Add(this.subjectLabel);
            this.subjectPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.subjectPanel.Location = new System.Drawing.Point(0, 173);
            this.subjectPanel.Name = "panel1";
            this.subjectPanel.Size = new System.Drawing.Size(924, 32);
            this.subjectPanel.TabIndex = 3;
            // 
            // subjectTextEdit
            // 
            this.subjectTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.subjectTextEdit.Location = new System.Drawing.Point(104, 6);
            this.subjectTextEdit.MenuManager = this.ribbonControl;
            this.subjectTextEdit.Name = "textEdit1";
            this.subjectTextEdit.Size = new System.Drawing.Size(815, 20);
            this.subjectTextEdit.TabIndex = 1;
            // 
            // subjectLabel
            // 
            this.subjectLabel.Location = new System.Drawing.Point(10, 9);
            this.subjectLabel.Name = "labelControl1";
            this.subjectLabel.Size = new System.Drawing.Size(30, 13);
            this.subjectLabel.TabIndex = 0;
            this.subjectLabel.Text = "Temat:";
            // 
            // templateNamePanel
            // 
            this.templateNamePanel.Controls.Add(this.templateNameTextEdit);
            this.templateNamePanel.Controls.Add(this.templateNameLabel);
            this.templateNamePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.templateNamePanel.Location = new System.Drawing.Point(0, 141);
            this.templateNamePanel.Name = "panel2";
            this.templateNamePanel.Size = new System.Drawing.Size(924, 32);
            this.templateNamePanel.TabIndex = 5;
            // 
            // templateNameTextEdit
            // 
            this.templateNameTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.templateNameTextEdit.Location = new System.Drawing.Point(104, 6);
            this.templateNameTextEdit.MenuManager = this.ribbonControl;
            this.templateNameTextEdit.Name = "textEdit2";
            this.templateNameTextEdit.Size = new System.Drawing.Size(815, 20);
            this.templateNameTextEdit.TabIndex = 1;
            // 
            // templateNameLabel
            // 
            this.templateNameLabel.Location = new System.Drawing.Point(10, 9);
            this.templateNameLabel.Name = "labelControl2";
            this.templateNameLabel.Size = new System.Drawing.Size(77, 13);
            this.templateNameLabel.TabIndex = 0;
            this.templateNameLabel.Text = "Nazwa szablonu:";
            // 
            // openHtmlBarButtonItem
            // 
            this.openHtmlBarButtonItem.Caption = "Zapisz";
            this.openHtmlBarButtonItem.Id = 83;
            this.openHtmlBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Va.ImageOptions.Image")));
            this.openHtmlBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("Va.ImageOptions.LargeImage")));
            this.openHtmlBarButtonItem.Name = "Zapisz";
            this.openHtmlBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openHtmlBarButtonItem_ItemClick);
            // 
            // FPowiadomienie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 661);
            this.Controls.Add(this.richEditControl);
            this.Controls.Add(this.subjectPanel);
            this.Controls.Add(this.templateNamePanel);
            this.Controls.Add(this.ribbonControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FPowiadomienie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Powiadomienie";
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichEditFontSizeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richEditBarController)).EndInit();
            this.subjectPanel.ResumeLayout(false);
            this.subjectPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subjectTextEdit.Properties)).EndInit();
            this.templateNamePanel.ResumeLayout(false);
            this.templateNamePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.templateNameTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Holds the notification body. TextAsHTML reads and writes its HtmlText, and both the bar
        /// controller and the font-size repository item point at it.
        /// </summary>
        private DevExpress.XtraRichEdit.RichEditControl richEditControl;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraRichEdit.UI.UndoItem undoItem;
        private DevExpress.XtraRichEdit.UI.RedoItem redoItem;
        private DevExpress.XtraRichEdit.UI.FileNewItem fileNewItem;
        private DevExpress.XtraRichEdit.UI.FileOpenItem fileOpenItem;
        private DevExpress.XtraRichEdit.UI.FileSaveItem fileSaveItem;
        private DevExpress.XtraRichEdit.UI.FileSaveAsItem fileSaveAsItem;
        private DevExpress.XtraRichEdit.UI.QuickPrintItem quickPrintItem;
        private DevExpress.XtraRichEdit.UI.PrintItem printItem;
        private DevExpress.XtraRichEdit.UI.PrintPreviewItem printPreviewItem;
        private DevExpress.XtraRichEdit.UI.PasteItem pasteItem;
        private DevExpress.XtraRichEdit.UI.CutItem cutItem;
        private DevExpress.XtraRichEdit.UI.CopyItem copyItem;
        private DevExpress.XtraRichEdit.UI.PasteSpecialItem pasteSpecialItem;
        private DevExpress.XtraBars.BarButtonGroup fontBarButtonGroup;
        private DevExpress.XtraRichEdit.UI.ChangeFontNameItem changeFontNameItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit;
        private DevExpress.XtraRichEdit.UI.ChangeFontSizeItem changeFontSizeItem;
        private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit repositoryItemRichEditFontSizeEdit;
        private DevExpress.XtraRichEdit.UI.FontSizeIncreaseItem fontSizeIncreaseItem;
        private DevExpress.XtraRichEdit.UI.FontSizeDecreaseItem fontSizeDecreaseItem;
        private DevExpress.XtraBars.BarButtonGroup fontStyleBarButtonGroup;
        private DevExpress.XtraRichEdit.UI.ToggleFontBoldItem toggleFontBoldItem;
        private DevExpress.XtraRichEdit.UI.ToggleFontItalicItem toggleFontItalicItem;
        private DevExpress.XtraRichEdit.UI.ToggleFontUnderlineItem toggleFontUnderlineItem;
        private DevExpress.XtraRichEdit.UI.ToggleFontDoubleUnderlineItem toggleFontDoubleUnderlineItem;
        private DevExpress.XtraRichEdit.UI.ToggleFontStrikeoutItem toggleFontStrikeoutItem;
        private DevExpress.XtraRichEdit.UI.ToggleFontDoubleStrikeoutItem toggleFontDoubleStrikeoutItem;
        private DevExpress.XtraRichEdit.UI.ToggleFontSuperscriptItem toggleFontSuperscriptItem;
        private DevExpress.XtraRichEdit.UI.ToggleFontSubscriptItem toggleFontSubscriptItem;
        private DevExpress.XtraBars.BarButtonGroup fontColorBarButtonGroup;
        private DevExpress.XtraRichEdit.UI.ChangeFontColorItem changeFontColorItem;
        private DevExpress.XtraRichEdit.UI.ChangeFontBackColorItem changeFontBackColorItem;
        private DevExpress.XtraRichEdit.UI.ChangeTextCaseItem changeTextCaseItem;
        private DevExpress.XtraRichEdit.UI.MakeTextUpperCaseItem makeTextUpperCaseItem;
        private DevExpress.XtraRichEdit.UI.MakeTextLowerCaseItem makeTextLowerCaseItem;
        private DevExpress.XtraRichEdit.UI.CapitalizeEachWordCaseItem capitalizeEachWordCaseItem;
        private DevExpress.XtraRichEdit.UI.ToggleTextCaseItem toggleTextCaseItem;
        private DevExpress.XtraRichEdit.UI.ClearFormattingItem clearFormattingItem;
        private DevExpress.XtraBars.BarButtonGroup listBarButtonGroup;
        private DevExpress.XtraRichEdit.UI.ToggleBulletedListItem toggleBulletedListItem;
        private DevExpress.XtraRichEdit.UI.ToggleNumberingListItem toggleNumberingListItem;
        private DevExpress.XtraRichEdit.UI.ToggleMultiLevelListItem toggleMultiLevelListItem;
        private DevExpress.XtraBars.BarButtonGroup indentBarButtonGroup;
        private DevExpress.XtraRichEdit.UI.DecreaseIndentItem decreaseIndentItem;
        private DevExpress.XtraRichEdit.UI.IncreaseIndentItem increaseIndentItem;
        private DevExpress.XtraRichEdit.UI.ToggleShowWhitespaceItem toggleShowWhitespaceItem;
        private DevExpress.XtraBars.BarButtonGroup alignmentBarButtonGroup;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentLeftItem toggleParagraphAlignmentLeftItem;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentCenterItem toggleParagraphAlignmentCenterItem;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentRightItem toggleParagraphAlignmentRightItem;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentJustifyItem toggleParagraphAlignmentJustifyItem;
        private DevExpress.XtraBars.BarButtonGroup paragraphBarButtonGroup;
        private DevExpress.XtraRichEdit.UI.ChangeParagraphLineSpacingItem changeParagraphLineSpacingItem;
        private DevExpress.XtraRichEdit.UI.SetSingleParagraphSpacingItem setSingleParagraphSpacingItem;
        private DevExpress.XtraRichEdit.UI.SetSesquialteralParagraphSpacingItem setSesquialteralParagraphSpacingItem;
        private DevExpress.XtraRichEdit.UI.SetDoubleParagraphSpacingItem setDoubleParagraphSpacingItem;
        private DevExpress.XtraRichEdit.UI.ShowLineSpacingFormItem showLineSpacingFormItem;
        private DevExpress.XtraRichEdit.UI.AddSpacingBeforeParagraphItem addSpacingBeforeParagraphItem;
        private DevExpress.XtraRichEdit.UI.RemoveSpacingBeforeParagraphItem removeSpacingBeforeParagraphItem;
        private DevExpress.XtraRichEdit.UI.AddSpacingAfterParagraphItem addSpacingAfterParagraphItem;
        private DevExpress.XtraRichEdit.UI.RemoveSpacingAfterParagraphItem removeSpacingAfterParagraphItem;
        private DevExpress.XtraRichEdit.UI.ChangeParagraphBackColorItem changeParagraphBackColorItem;
        private DevExpress.XtraRichEdit.UI.GalleryChangeStyleItem galleryChangeStyleItem;
        private DevExpress.XtraRichEdit.UI.FindItem findItem;
        private DevExpress.XtraRichEdit.UI.ReplaceItem replaceItem;
        private DevExpress.XtraRichEdit.UI.InsertPageBreakItem2 insertPageBreakItem;
        private DevExpress.XtraRichEdit.UI.InsertTableItem insertTableItem;
        private DevExpress.XtraRichEdit.UI.InsertPictureItem insertPictureItem;
        private DevExpress.XtraRichEdit.UI.InsertFloatingPictureItem insertFloatingPictureItem;
        private DevExpress.XtraRichEdit.UI.InsertHyperlinkItem insertHyperlinkItem;
        private DevExpress.XtraRichEdit.UI.EditPageHeaderItem editPageHeaderItem;
        private DevExpress.XtraRichEdit.UI.EditPageFooterItem editPageFooterItem;
        private DevExpress.XtraRichEdit.UI.InsertPageNumberItem insertPageNumberItem;
        private DevExpress.XtraRichEdit.UI.InsertPageCountItem insertPageCountItem;
        private DevExpress.XtraRichEdit.UI.InsertTextBoxItem insertTextBoxItem;
        private DevExpress.XtraRichEdit.UI.InsertSymbolItem insertSymbolItem;
        private DevExpress.XtraRichEdit.UI.HomeRibbonPage homeRibbonPage;
        private DevExpress.XtraRichEdit.UI.ClipboardRibbonPageGroup clipboardRibbonPageGroup;
        private DevExpress.XtraRichEdit.UI.FontRibbonPageGroup fontRibbonPageGroup;
        private DevExpress.XtraRichEdit.UI.ParagraphRibbonPageGroup paragraphRibbonPageGroup;
        private DevExpress.XtraRichEdit.UI.InsertRibbonPage insertRibbonPage;
        private DevExpress.XtraRichEdit.UI.TablesRibbonPageGroup tablesRibbonPageGroup;
        private DevExpress.XtraRichEdit.UI.IllustrationsRibbonPageGroup illustrationsRibbonPageGroup;
        private DevExpress.XtraRichEdit.UI.LinksRibbonPageGroup linksRibbonPageGroup;
        private DevExpress.XtraRichEdit.UI.TextRibbonPageGroup textRibbonPageGroup;
        private DevExpress.XtraRichEdit.UI.SymbolsRibbonPageGroup symbolsRibbonPageGroup;
        /// <summary>
        /// Binds the stock rich edit bar items to richEditControl, so those commands need no
        /// handlers here. The OK, close and file-load buttons are not in its list and rely on the
        /// ItemClick handlers in this form.
        /// </summary>
        private DevExpress.XtraRichEdit.UI.RichEditBarController richEditBarController;
        /// <summary>
        /// Button captioned with a file name that confirms the dialog with OK; it appears in both
        /// the Plik group and the quick toolbar.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem okBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup fileRibbonPageGroup;
        private System.Windows.Forms.Panel subjectPanel;
        /// <summary>
        /// Backs the Subject property.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit subjectTextEdit;
        private DevExpress.XtraEditors.LabelControl subjectLabel;
        private DevExpress.XtraBars.BarButtonItem closeBarButtonItem;
        private System.Windows.Forms.Panel templateNamePanel;
        /// <summary>
        /// Backs the TemplateName property.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit templateNameTextEdit;
        private DevExpress.XtraEditors.LabelControl templateNameLabel;
        /// <summary>
        /// Button captioned Zapisz whose click runs the HTML file loader; it is linked only from
        /// the quick toolbar.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem openHtmlBarButtonItem;
    }
}
