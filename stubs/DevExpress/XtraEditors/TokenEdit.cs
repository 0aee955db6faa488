// Stand-in for DevExpress.XtraEditors.TokenEdit (DevExpress WinForms suite, not served): the tokens are typed as text between separators.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum TokenEditMode { Default, Manual, TokenList }
    public enum TokenEditPopupFilterMode { Default, StartsWith, Contains }

    public class TokenEditToken
    {
        public TokenEditToken() { }
        public TokenEditToken(object value) : this(Convert.ToString(value), value) { }
        public TokenEditToken(string description, object value) { Description = description; Value = value; }
        public string Description { get; set; }
        public object Value { get; set; }
        public override string ToString() => Description;
    }

    public class TokenEditTokenCollection : List<TokenEditToken> { }

    public class TokenEditValidateTokenEventArgs : EventArgs
    {
        public TokenEditValidateTokenEventArgs(string description) { Description = description; Value = description; }
        public string Description { get; }
        public object Value { get; set; }
        public bool IsValid { get; set; }
    }
    public delegate void TokenEditValidateTokenEventHandler(object sender, TokenEditValidateTokenEventArgs e);

    public class TokenEditCustomDrawTokenGlyphEventArgs : EventArgs
    {
        public TokenEditCustomDrawTokenGlyphEventArgs(Graphics graphics, Rectangle glyphBounds, string description, object value)
        { Graphics = graphics; GlyphBounds = glyphBounds; Description = description; Value = value; }
        public Graphics Graphics { get; }
        public Rectangle GlyphBounds { get; }
        public string Description { get; }
        public object Value { get; }
        public bool Handled { get; set; }
    }
    public delegate void TokenEditCustomDrawTokenGlyphEventHandler(object sender, TokenEditCustomDrawTokenGlyphEventArgs e);

    /// <summary>Tokens written one after another; EditValue lists their values joined by the separator char.</summary>
    public class TokenEdit : TextEdit
    {
        public TokenEdit()
        {
            box.Multiline = true; box.WordWrap = true;
            box.Leave += (s, e) => CloseTextEditor(true);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTokenEdit();
        public new RepositoryItemTokenEdit Properties => (RepositoryItemTokenEdit)base.Properties;
        public event TokenEditValidateTokenEventHandler ValidateToken { add => Properties.ValidateToken += value; remove => Properties.ValidateToken -= value; }
        public event TokenEditCustomDrawTokenGlyphEventHandler CustomDrawTokenGlyph { add => Properties.CustomDrawTokenGlyph += value; remove => Properties.CustomDrawTokenGlyph -= value; }
        public bool IsPopupOpen => false;

        /// <summary>Turns the typed text into tokens (accept) or shows the tokens again.</summary>
        public void CloseTextEditor(bool accept)
        {
            if (accept) EditValue = Properties.ParseText(this, box.Text);
            UpdateDisplay();
        }
        public void ActivateTextEditor() { box.Focus(); box.SelectionStart = box.TextLength; }
        public List<TokenEditToken> SelectedItems => Properties.SplitValue(EditValue).Select(v => Properties.FindToken(v) ?? new TokenEditToken(v)).ToList();
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTokenEdit : RepositoryItemTextEdit
    {
        static readonly object validateToken = new object(), customDrawTokenGlyph = new object();
        public override string EditorTypeName => "TokenEdit";
        public TokenEditTokenCollection Tokens { get; } = new TokenEditTokenCollection();
        public List<string> Separators { get; } = new List<string>();
        public char EditValueSeparatorChar { get; set; } = ',';
        public TokenEditMode EditMode { get; set; }
        public TokenEditPopupFilterMode PopupFilterMode { get; set; }
        public DefaultBoolean DeleteTokenOnGlyphClick { get; set; }
        public int DropDownRowCount { get; set; } = 7;
        public int MinRowCount { get; set; }
        public int MaxRowCount { get; set; }
        public bool ShowRemoveTokenButtons { get; set; }
        public event TokenEditValidateTokenEventHandler ValidateToken { add => Events.AddHandler(validateToken, value); remove => Events.RemoveHandler(validateToken, value); }
        public event TokenEditCustomDrawTokenGlyphEventHandler CustomDrawTokenGlyph { add => Events.AddHandler(customDrawTokenGlyph, value); remove => Events.RemoveHandler(customDrawTokenGlyph, value); }

        internal TokenEditToken FindToken(string text) =>
            Tokens.FirstOrDefault(t => Convert.ToString(t.Value) == text) ?? Tokens.FirstOrDefault(t => string.Equals(t.Description, text, StringComparison.CurrentCultureIgnoreCase));

        internal IEnumerable<string> SplitValue(object value) =>
            Convert.ToString(value ?? "").Split(EditValueSeparatorChar).Select(s => s.Trim()).Where(s => s.Length > 0);

        /// <summary>Each piece between separators is a listed token or, in Manual mode, whatever ValidateToken accepts.</summary>
        public override object ParseText(object sender, string text)
        {
            var seps = Separators.Concat(new[] { EditValueSeparatorChar.ToString(), "\r\n", "\n" }).Where(s => !string.IsNullOrEmpty(s)).Distinct().ToArray();
            var values = new List<string>();
            foreach (var piece in (text ?? "").Split(seps, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).Where(p => p.Length > 0))
            {
                var token = FindToken(piece);
                if (token != null) { values.Add(Convert.ToString(token.Value)); continue; }
                var e = new TokenEditValidateTokenEventArgs(piece);
                Raise(validateToken, sender, e);
                if (e.IsValid) values.Add(Convert.ToString(e.Value));
            }
            var joined = string.Join(EditValueSeparatorChar + " ", values.Distinct());
            return joined.Length == 0 ? null : joined;
        }

        protected override string FormatValue(FormatInfo format, object value) =>
            string.Join(EditValueSeparatorChar + " ", SplitValue(value).Select(v => FindToken(v)?.Description ?? v));
    }
}
