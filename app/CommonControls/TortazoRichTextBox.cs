using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;

namespace CommonControls
{
    /// <summary>
    /// Rich text editor of the order, offer and company forms. The document is stored as
    /// Base64 of its UTF-8 RTF, which the printouts read back with StreamHelper.
    /// </summary>
    public class TortazoRichTextBox : UserControl
    {
        public TortazoRichTextBox()
        {
            RichEdit = new RichEditControl { Dock = DockStyle.Fill };
            Controls.Add(RichEdit);
        }

        [Browsable(false)]
        public RichEditControl RichEdit { get; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DocumentAsText
        {
            get => RichEdit.Text;
            set => RichEdit.Text = value ?? string.Empty;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DocumentAsRtf
        {
            get => RichEdit.RtfText;
            set => RichEdit.RtfText = value;
        }

        public string GetDocumentAsBase64String()
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(DocumentAsRtf));
        }

        /// <summary>
        /// An empty value clears the editor.
        /// </summary>
        public void RestoreDocumentFromBase64String(string base64)
        {
            if (string.IsNullOrEmpty(base64))
                DocumentAsText = string.Empty;
            else
                DocumentAsRtf = Encoding.UTF8.GetString(Convert.FromBase64String(base64));
        }
    }
}
