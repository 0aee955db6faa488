// Stands in for DevExpress.XtraRichEdit (RichEditControl, RichEditDocumentServer and the API.Native document) on a WinForms RichTextBox.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Office.Services;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Export;

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { PrintLayout, Draft, Simple }
    public enum DocumentLayoutUnit { Document, Twip, Pixel }

    public class FieldOptions { public bool UseCurrentCultureDateTimeFormat { get; set; } }
    public class RichEditControlOptions { public FieldOptions Fields { get; } = new FieldOptions(); }
    public class RichEditView { public bool AdjustColorsToSkins { get; set; } }
    public class RichEditViewRepository
    {
        public RichEditView DraftView { get; } = new RichEditView();
        public RichEditView PrintLayoutView { get; } = new RichEditView();
        public RichEditView SimpleView { get; } = new RichEditView();
    }

    public class BeforeExportEventArgs : EventArgs
    {
        public BeforeExportEventArgs(DocumentExporterOptions options) { Options = options; }
        public DocumentExporterOptions Options { get; }
    }
    public delegate void BeforeExportEventHandler(object sender, BeforeExportEventArgs e);

    /// <summary>The text of a document held in a RichTextBox, with HTML read in as plain paragraphs and written out as simple HTML.</summary>
    internal class RichTextModel
    {
        private string html;
        private string textAtHtml;

        public RichTextModel(RichTextBox box, Func<DocumentExporterOptions, DocumentExporterOptions> beforeExport)
        {
            Box = box;
            Document = new Document(this);
            BeforeExport = beforeExport;
        }

        public RichTextBox Box { get; }
        public Document Document { get; }
        internal Func<DocumentExporterOptions, DocumentExporterOptions> BeforeExport { get; }

        /// <summary>The HTML last set while the text is unchanged since; otherwise the text exported anew.</summary>
        public string HtmlText
        {
            get => html != null && textAtHtml == Box.Text ? html : ToHtml(0, Box.TextLength);
            set { Box.Text = HtmlToText(value); html = value; textAtHtml = Box.Text; }
        }

        public string ToHtml(int start, int length)
        {
            var options = BeforeExport(new HtmlDocumentExporterOptions()) as HtmlDocumentExporterOptions;
            var text = Box.Text.Substring(start, Math.Min(length, Box.TextLength - start));
            var sb = new StringBuilder("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=")
                .Append((options?.Encoding ?? Encoding.UTF8).WebName).Append("\"></head><body>");
            foreach (var line in text.Split('\n')) sb.Append("<p>").Append(WebUtility.HtmlEncode(line.TrimEnd('\r'))).Append("</p>");
            return sb.Append("</body></html>").ToString();
        }

        public static string HtmlToText(string html)
        {
            if (string.IsNullOrEmpty(html)) return "";
            var s = Regex.Replace(html, @"<(head|style|script)\b.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\r?\n", " ");
            s = Regex.Replace(s, @"<br\s*/?>|</(p|div|li|tr|h\d)\s*>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<[^>]*>", "");
            s = WebUtility.HtmlDecode(s).Replace('\u00a0', ' ');
            return string.Join("\n", s.Split('\n').Select(l => Regex.Replace(l, @"[ \t]+", " ").Trim())).Trim('\n');
        }
    }

    /// <summary>The rich text editor: a RichTextBox with the document API and HTML/RTF text of the suite.</summary>
    public class RichEditControl : RichTextBox
    {
        private readonly RichTextModel model;

        public RichEditControl() { model = new RichTextModel(this, o => { BeforeExport?.Invoke(this, new BeforeExportEventArgs(o)); return o; }); }

        public Document Document => model.Document;
        public string HtmlText { get => model.HtmlText; set => model.HtmlText = value; }
        public string RtfText { get => Rtf; set => Rtf = value; }
        public RichEditViewType ActiveViewType { get; set; }
        public DocumentLayoutUnit LayoutUnit { get; set; }
        public object MenuManager { get; set; }
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public RichEditViewRepository Views { get; } = new RichEditViewRepository();
        public event BeforeExportEventHandler BeforeExport;
    }

    /// <summary>A document without a window; the same model as RichEditControl on a hidden RichTextBox.</summary>
    public class RichEditDocumentServer : IDisposable
    {
        private readonly RichTextBox box = new RichTextBox();
        private readonly RichTextModel model;

        public RichEditDocumentServer() { model = new RichTextModel(box, o => { BeforeExport?.Invoke(this, new BeforeExportEventArgs(o)); return o; }); }

        public Document Document => model.Document;
        public string Text { get => box.Text; set => box.Text = value ?? ""; }
        public string HtmlText { get => model.HtmlText; set => model.HtmlText = value; }
        public string RtfText { get => box.Rtf; set => box.Rtf = value; }
        public event BeforeExportEventHandler BeforeExport;
        public void Dispose() => box.Dispose();
    }
}

namespace DevExpress.XtraRichEdit.Export
{
    public class DocumentExporterOptions { }
    public class HtmlDocumentExporterOptions : DocumentExporterOptions
    {
        public Encoding Encoding { get; set; } = Encoding.UTF8;
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public enum ParagraphAlignment { Left, Right, Center, Justify }

    public class DocumentPosition
    {
        internal DocumentPosition(int offset) { ToInt = offset; }
        public int ToInt { get; }
        public override string ToString() => ToInt.ToString();
    }

    public class DocumentRange
    {
        internal DocumentRange(int start, int length) { Start = new DocumentPosition(start); End = new DocumentPosition(start + length); Length = length; }
        public DocumentPosition Start { get; }
        public DocumentPosition End { get; }
        public int Length { get; }
    }

    public class CharacterProperties
    {
        internal CharacterProperties(DocumentRange range) { Range = range; }
        internal DocumentRange Range { get; }
        public string FontName { get; set; }
        public float? FontSize { get; set; }
        public bool? Bold { get; set; }
        public bool? Italic { get; set; }
        public Color? ForeColor { get; set; }
    }

    public class ParagraphProperties
    {
        internal ParagraphProperties(DocumentRange range) { Range = range; }
        internal DocumentRange Range { get; }
        public ParagraphAlignment? Alignment { get; set; }
    }

    public class Paragraph
    {
        private readonly SubDocument document;
        internal Paragraph(SubDocument document, DocumentRange range) { this.document = document; Range = range; }
        public DocumentRange Range { get; }
        public ParagraphAlignment Alignment
        {
            get => document.AlignmentAt(Range);
            set { var p = document.BeginUpdateParagraphs(Range); p.Alignment = value; document.EndUpdateParagraphs(p); }
        }
    }

    /// <summary>The document of a RichTextBox: ranges, paragraphs, formatting and text in and out.</summary>
    public class SubDocument
    {
        private readonly RichTextModel model;
        internal SubDocument(RichTextModel model) { this.model = model; }
        private RichTextBox Box => model.Box;

        public DocumentRange Range => new DocumentRange(0, Box.TextLength);
        public string Text => Box.Text;

        public IEnumerable<Paragraph> Paragraphs
        {
            get
            {
                var list = new List<Paragraph>();
                int start = 0;
                foreach (var line in Box.Text.Split('\n'))
                {
                    list.Add(new Paragraph(this, new DocumentRange(start, line.Length)));
                    start += line.Length + 1;
                }
                return list;
            }
        }

        public DocumentRange AppendText(string text)
        {
            int start = Box.TextLength;
            Box.AppendText(text ?? "");
            return new DocumentRange(start, Box.TextLength - start);
        }

        public DocumentRange AppendHtmlText(string html)
        {
            var text = RichTextModel.HtmlToText(html);
            return AppendText(Box.TextLength > 0 && text.Length > 0 ? "\n" + text : text);
        }

        public string GetText(DocumentRange range) => Box.Text.Substring(range.Start.ToInt, Math.Min(range.Length, Box.TextLength - range.Start.ToInt));
        public string GetHtmlText(DocumentRange range, IUriProvider provider) => model.ToHtml(range.Start.ToInt, range.Length);
        public string GetRtfText(DocumentRange range) { Select(range); return Box.SelectedRtf; }

        public CharacterProperties BeginUpdateCharacters(DocumentRange range) => new CharacterProperties(range);
        public void EndUpdateCharacters(CharacterProperties p)
        {
            Select(p.Range);
            var font = Box.SelectionFont ?? Box.Font;
            var style = font.Style;
            if (p.Bold.HasValue) style = p.Bold.Value ? style | FontStyle.Bold : style & ~FontStyle.Bold;
            if (p.Italic.HasValue) style = p.Italic.Value ? style | FontStyle.Italic : style & ~FontStyle.Italic;
            Box.SelectionFont = new Font(p.FontName ?? font.FontFamily.Name, p.FontSize ?? font.Size, style);
            if (p.ForeColor.HasValue) Box.SelectionColor = p.ForeColor.Value;
        }

        public ParagraphProperties BeginUpdateParagraphs(DocumentRange range) => new ParagraphProperties(range);
        public void EndUpdateParagraphs(ParagraphProperties p)
        {
            if (!p.Alignment.HasValue) return;
            Select(p.Range);
            Box.SelectionAlignment = p.Alignment.Value == ParagraphAlignment.Right ? HorizontalAlignment.Right
                : p.Alignment.Value == ParagraphAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
        }

        internal ParagraphAlignment AlignmentAt(DocumentRange range)
        {
            Select(range);
            return Box.SelectionAlignment == HorizontalAlignment.Right ? ParagraphAlignment.Right
                : Box.SelectionAlignment == HorizontalAlignment.Center ? ParagraphAlignment.Center : ParagraphAlignment.Left;
        }

        public void BeginUpdate() { }
        public void EndUpdate() { }
        private void Select(DocumentRange range) => Box.Select(range.Start.ToInt, range.Length);
    }

    public class Document : SubDocument
    {
        internal Document(RichTextModel model) : base(model) { }
    }
}
