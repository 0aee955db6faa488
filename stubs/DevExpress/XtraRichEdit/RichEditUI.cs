// Stands in for DevExpress.XtraRichEdit.UI (the rich text ribbon's command items, pages and bar controller) and XtraRichEdit.Design.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraRichEdit.UI
{
    /// <summary>Ties command items to the editor they act on.</summary>
    public class RichEditBarController : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public RichEditBarController() { BarItems = new ControllerItems(this); }
        public ControllerItems BarItems { get; }
        public RichEditControl Control { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ControllerItems : System.Collections.ObjectModel.Collection<BarItem>
    {
        private readonly RichEditBarController owner;
        internal ControllerItems(RichEditBarController owner) { this.owner = owner; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); if (item is IRichEditCommandItem c) c.Controller = owner; }
    }

    internal interface IRichEditCommandItem { RichEditBarController Controller { set; } }

    /// <summary>A button that runs its command on the controller's editor; commands the stand-in lacks do nothing.</summary>
    public class RichEditCommandBarButtonItem : BarButtonItem, IRichEditCommandItem
    {
        private readonly Action<RichTextBox> command;
        protected RichEditCommandBarButtonItem() { }
        internal RichEditCommandBarButtonItem(Action<RichTextBox> command) { this.command = command; }
        RichEditBarController IRichEditCommandItem.Controller { set => controller = value; }
        private RichEditBarController controller;
        protected internal override void OnClick(BarItemLink link)
        {
            base.OnClick(link);
            if (controller?.Control != null) command?.Invoke(controller.Control);
        }
        internal static void Style(RichTextBox b, FontStyle s) { var f = b.SelectionFont ?? b.Font; b.SelectionFont = new Font(f, f.Style ^ s); }
        internal static void Resize(RichTextBox b, float d) { var f = b.SelectionFont ?? b.Font; b.SelectionFont = new Font(f.FontFamily, Math.Max(1, f.Size + d), f.Style); }
    }

    public class RichEditCommandBarCheckItem : BarCheckItem, IRichEditCommandItem
    {
        private readonly Action<RichTextBox> command;
        protected RichEditCommandBarCheckItem() { }
        internal RichEditCommandBarCheckItem(Action<RichTextBox> command) { this.command = command; }
        RichEditBarController IRichEditCommandItem.Controller { set => controller = value; }
        private RichEditBarController controller;
        protected internal override void OnClick(BarItemLink link)
        {
            base.OnClick(link);
            if (controller?.Control != null) command?.Invoke(controller.Control);
        }
    }

    public class UndoItem : RichEditCommandBarButtonItem { public UndoItem() : base(b => b.Undo()) { } }
    public class RedoItem : RichEditCommandBarButtonItem { public RedoItem() : base(b => b.Redo()) { } }
    public class CutItem : RichEditCommandBarButtonItem { public CutItem() : base(b => b.Cut()) { } }
    public class CopyItem : RichEditCommandBarButtonItem { public CopyItem() : base(b => b.Copy()) { } }
    public class PasteItem : RichEditCommandBarButtonItem { public PasteItem() : base(b => b.Paste()) { } }
    public class PasteSpecialItem : RichEditCommandBarButtonItem { public PasteSpecialItem() : base(b => b.Paste()) { } }
    public class MakeTextUpperCaseItem : RichEditCommandBarButtonItem { public MakeTextUpperCaseItem() : base(b => b.SelectedText = b.SelectedText.ToUpper()) { } }
    public class MakeTextLowerCaseItem : RichEditCommandBarButtonItem { public MakeTextLowerCaseItem() : base(b => b.SelectedText = b.SelectedText.ToLower()) { } }
    public class CapitalizeEachWordCaseItem : RichEditCommandBarButtonItem { public CapitalizeEachWordCaseItem() : base(b => b.SelectedText = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(b.SelectedText.ToLower())) { } }
    public class IncreaseIndentItem : RichEditCommandBarButtonItem { public IncreaseIndentItem() : base(b => b.SelectionIndent += 20) { } }
    public class DecreaseIndentItem : RichEditCommandBarButtonItem { public DecreaseIndentItem() : base(b => b.SelectionIndent = Math.Max(0, b.SelectionIndent - 20)) { } }
    public class FontSizeIncreaseItem : RichEditCommandBarButtonItem { public FontSizeIncreaseItem() : base(b => RichEditCommandBarButtonItem.Resize(b, 1)) { } }
    public class FontSizeDecreaseItem : RichEditCommandBarButtonItem { public FontSizeDecreaseItem() : base(b => RichEditCommandBarButtonItem.Resize(b, -1)) { } }
    public class ClearFormattingItem : RichEditCommandBarButtonItem { public ClearFormattingItem() : base(b => { b.SelectionFont = b.Font; b.SelectionColor = b.ForeColor; }) { } }
    public class InsertPageBreakItem2 : RichEditCommandBarButtonItem { public InsertPageBreakItem2() : base(b => b.SelectedText = "\f") { } }
    public class ToggleFontBoldItem : RichEditCommandBarCheckItem { public ToggleFontBoldItem() : base(b => RichEditCommandBarButtonItem.Style(b, FontStyle.Bold)) { } }
    public class ToggleFontItalicItem : RichEditCommandBarCheckItem { public ToggleFontItalicItem() : base(b => RichEditCommandBarButtonItem.Style(b, FontStyle.Italic)) { } }
    public class ToggleFontUnderlineItem : RichEditCommandBarCheckItem { public ToggleFontUnderlineItem() : base(b => RichEditCommandBarButtonItem.Style(b, FontStyle.Underline)) { } }
    public class ToggleFontDoubleUnderlineItem : RichEditCommandBarCheckItem { public ToggleFontDoubleUnderlineItem() : base(b => RichEditCommandBarButtonItem.Style(b, FontStyle.Underline)) { } }
    public class ToggleFontStrikeoutItem : RichEditCommandBarCheckItem { public ToggleFontStrikeoutItem() : base(b => RichEditCommandBarButtonItem.Style(b, FontStyle.Strikeout)) { } }
    public class ToggleFontDoubleStrikeoutItem : RichEditCommandBarCheckItem { public ToggleFontDoubleStrikeoutItem() : base(b => RichEditCommandBarButtonItem.Style(b, FontStyle.Strikeout)) { } }
    public class ToggleParagraphAlignmentLeftItem : RichEditCommandBarCheckItem { public ToggleParagraphAlignmentLeftItem() : base(b => b.SelectionAlignment = HorizontalAlignment.Left) { } }
    public class ToggleParagraphAlignmentCenterItem : RichEditCommandBarCheckItem { public ToggleParagraphAlignmentCenterItem() : base(b => b.SelectionAlignment = HorizontalAlignment.Center) { } }
    public class ToggleParagraphAlignmentRightItem : RichEditCommandBarCheckItem { public ToggleParagraphAlignmentRightItem() : base(b => b.SelectionAlignment = HorizontalAlignment.Right) { } }
    public class ToggleParagraphAlignmentJustifyItem : RichEditCommandBarCheckItem { public ToggleParagraphAlignmentJustifyItem() : base(b => b.SelectionAlignment = HorizontalAlignment.Left) { } }
    public class ToggleBulletedListItem : RichEditCommandBarCheckItem { public ToggleBulletedListItem() : base(b => b.SelectionBullet = !b.SelectionBullet) { } }
    public class AddSpacingAfterParagraphItem : RichEditCommandBarButtonItem { }
    public class AddSpacingBeforeParagraphItem : RichEditCommandBarButtonItem { }
    public class ChangeFontBackColorItem : RichEditCommandBarButtonItem { }
    public class ChangeFontColorItem : RichEditCommandBarButtonItem { }
    public class ChangeParagraphBackColorItem : RichEditCommandBarButtonItem { }
    public class EditPageFooterItem : RichEditCommandBarButtonItem { }
    public class EditPageHeaderItem : RichEditCommandBarButtonItem { }
    public class FileNewItem : RichEditCommandBarButtonItem { }
    public class FileOpenItem : RichEditCommandBarButtonItem { }
    public class FileSaveAsItem : RichEditCommandBarButtonItem { }
    public class FileSaveItem : RichEditCommandBarButtonItem { }
    public class FindItem : RichEditCommandBarButtonItem { }
    public class InsertFloatingPictureItem : RichEditCommandBarButtonItem { }
    public class InsertHyperlinkItem : RichEditCommandBarButtonItem { }
    public class InsertPageCountItem : RichEditCommandBarButtonItem { }
    public class InsertPageNumberItem : RichEditCommandBarButtonItem { }
    public class InsertPictureItem : RichEditCommandBarButtonItem { }
    public class InsertSymbolItem : RichEditCommandBarButtonItem { }
    public class InsertTableItem : RichEditCommandBarButtonItem { }
    public class InsertTextBoxItem : RichEditCommandBarButtonItem { }
    public class PrintItem : RichEditCommandBarButtonItem { }
    public class PrintPreviewItem : RichEditCommandBarButtonItem { }
    public class QuickPrintItem : RichEditCommandBarButtonItem { }
    public class RemoveSpacingAfterParagraphItem : RichEditCommandBarButtonItem { }
    public class RemoveSpacingBeforeParagraphItem : RichEditCommandBarButtonItem { }
    public class ReplaceItem : RichEditCommandBarButtonItem { }
    public class SetDoubleParagraphSpacingItem : RichEditCommandBarButtonItem { }
    public class SetSesquialteralParagraphSpacingItem : RichEditCommandBarButtonItem { }
    public class SetSingleParagraphSpacingItem : RichEditCommandBarButtonItem { }
    public class ShowLineSpacingFormItem : RichEditCommandBarButtonItem { }
    public class SwitchToDraftViewItem : RichEditCommandBarButtonItem { }
    public class SwitchToPrintLayoutViewItem : RichEditCommandBarButtonItem { }
    public class SwitchToSimpleViewItem : RichEditCommandBarButtonItem { }
    public class ZoomInItem : RichEditCommandBarButtonItem { }
    public class ZoomOutItem : RichEditCommandBarButtonItem { }
    public class ToggleMultiLevelListItem : RichEditCommandBarCheckItem { }
    public class ToggleNumberingListItem : RichEditCommandBarCheckItem { }
    public class ToggleShowWhitespaceItem : RichEditCommandBarCheckItem { }
    public class ToggleTextCaseItem : RichEditCommandBarCheckItem { }
    public class ToggleShowHorizontalRulerItem : RichEditCommandBarCheckItem { }
    public class ToggleShowVerticalRulerItem : RichEditCommandBarCheckItem { }
    public class ToggleFontSuperscriptItem : RichEditCommandBarCheckItem { }
    public class ToggleFontSubscriptItem : RichEditCommandBarCheckItem { }
    public class ChangeTextCaseItem : BarSubItem { }
    public class ChangeParagraphLineSpacingItem : BarSubItem { }
    public class ChangeFontNameItem : BarEditItem { }
    public class ChangeFontSizeItem : BarEditItem { }
    public class GalleryChangeStyleItem : RibbonGalleryBarItem { }
    public class HomeRibbonPage : RibbonPage { }
    public class InsertRibbonPage : RibbonPage { }
    public class FileRibbonPage : RibbonPage { }
    public class ClipboardRibbonPageGroup : RibbonPageGroup { }
    public class FontRibbonPageGroup : RibbonPageGroup { }
    public class ParagraphRibbonPageGroup : RibbonPageGroup { }
    public class TablesRibbonPageGroup : RibbonPageGroup { }
    public class IllustrationsRibbonPageGroup : RibbonPageGroup { }
    public class LinksRibbonPageGroup : RibbonPageGroup { }
    public class TextRibbonPageGroup : RibbonPageGroup { }
    public class SymbolsRibbonPageGroup : RibbonPageGroup { }
    public class CommonRibbonPageGroup : RibbonPageGroup { }
}

namespace DevExpress.XtraRichEdit.Design
{
    public class RepositoryItemRichEditFontSizeEdit : RepositoryItemComboBox
    {
        public RichEditControl Control { get; set; }
    }
}
