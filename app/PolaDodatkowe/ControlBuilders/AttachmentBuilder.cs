/*
 * Builds one attachment row in a custom-fields panel: a description label, a read-only text box
 * naming the attached file with an icon for its type, and Load, Preview and Delete buttons beneath
 * it. BuildControls lays the row out from context.Y, reads the field's current CZalacznik from
 * context.CustomFields, and then advances context.Y by GetHeight, so the next builder starts below
 * this row. The button handlers read and write the same custom field. A PropertyChanged
 * subscription on that field refreshes the text box and icon whenever its Value changes. That is
 * how a file chosen in SelectFileDialog reaches the display.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DialogsCommon.Editors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using PolaDodatkowe.Helpers;

using DatabaseLibraries.DatabaseObjectProvider.Zalaczniki;

using Registry;

namespace PolaDodatkowe.ControlBuilders
{
    /// <summary>
    /// Lays out a single attachment field. It has no children of its own, and its height and label
    /// width depend on ParentBuilder.
    /// </summary>
    public class AttachmentBuilder : IControlBuilder
    {
        /// <summary>
        /// Layout constants are in pixels. A row is EDIT_HEIGHT + BUTTON_Y_MARGIN + BUTTON_HEIGHT =
        /// 47 pixels, plus a bottom gap.
        /// </summary>
        private const int EDIT_HEIGHT = 20;
        private const int BUTTON_HEIGHT = 24;
        private const int BUTTON_WIDTH = 100;
        private const int EDIT_WIDTH = 360;
        private const int MARGIN_TOP = 6;
        private const int MARGIN_BOTTOM = 6;
        private const int MARGIN_LEFT = 9;
        private const int LABEL_Y_OFFSET = 3;
        private const int BUTTON_Y_MARGIN = 3;
        private const int MARGIN = 3;

        /// <summary>
        /// Supplies the label text, control names, optional background colour, and the key used to
        /// look the field up in context.CustomFields.
        /// </summary>
        private readonly CommonClasses.PolaDodatkowe.Definitions.AttachmentInfo m_AttachmentInfo;

        /// <summary>
        /// Assigned in BuildControls and used afterwards by the click handlers and the
        /// PropertyChanged handler, so those handlers assume BuildControls has already run.
        /// </summary>
        private TextEdit m_Editor;

        public List<IControlBuilder> ChildBuilders { get; } = new List<IControlBuilder>();

        public IControlBuilder ParentBuilder { get; }

        /// <summary>
        /// This builder's own value is never read here. GetLabelWidth reads the parent's value
        /// instead.
        /// </summary>
        public int MaxChildDescriptionLength { get; set; }

        public ControlPosition Position { get { return ControlPosition.Any; } }

        public AttachmentBuilder(CommonClasses.PolaDodatkowe.Definitions.AttachmentInfo attachmentInfo,
                                 IControlBuilder parentBuilder)
        {
            ParentBuilder = parentBuilder;
            m_AttachmentInfo = attachmentInfo;
        }

        /// <summary>
        /// Adds the label first. It then builds the editor and buttons, wires the handlers, and
        /// adds the editor and buttons to context.Parent at the end, before moving context.Y down
        /// by the row height.
        /// </summary>
        public void BuildControls(IBuildControlContext context)
        {
            // label
            var lb_EditorWidth = GetLabelWidth();
            var anchors = AnchorStyles.Left | AnchorStyles.Top;
            // The label starts 9 pixels inside the parent's left padding and sits 3 pixels lower
            // than the editor, so their text lines up. Its width comes from GetLabelWidth and does
            // not size to its content.
            var lb_CustomField = new LabelControl
            {
                Text = m_AttachmentInfo.Description,
                Name = "lb_" + m_AttachmentInfo.Name,
                Visible = true,
                Anchor = anchors,
                Location = new Point(context.Parent.Padding.Left + MARGIN_LEFT, context.Y + LABEL_Y_OFFSET),
                AutoSizeMode = LabelAutoSizeMode.None,
                Size = new Size(lb_EditorWidth, EDIT_HEIGHT)
            };

            context.Parent.Controls.Add(lb_CustomField);

            // Editor
            m_Editor = new TextEdit();
            m_Editor.Properties.ReadOnly = true;
            m_Editor.Name = m_AttachmentInfo.Name;
            m_Editor.Anchor = anchors;
            // The editor begins 9 pixels after the label's right edge. With a 140-pixel label and
            // no padding, that gives x = 9 + 140 + 9 = 158.
            m_Editor.Location = new Point(lb_CustomField.Location.X + lb_EditorWidth + MARGIN_LEFT, context.Y);
            m_Editor.Size = new Size(EDIT_WIDTH, EDIT_HEIGHT);
            m_Editor.ReadOnly = true;
            if (m_AttachmentInfo.Color.HasValue)
                m_Editor.BackColor = m_AttachmentInfo.Color.Value;
            // The generic attachment icon is the default. A stored attachment below replaces it
            // with a type-specific icon.
            m_Editor.Properties.ContextImage = Properties.Resources.Attachment_16x16;

            // The indexer lookup by m_AttachmentInfo.Name expects the field to exist in the
            // context. The same field object is later captured by the PropertyChanged handler.
            CommonClasses.PolaDodatkowe.CustomField customField = context.CustomFields[m_AttachmentInfo.Name];
            CZalacznik czalacznik = customField.Value as CZalacznik;
            if (czalacznik != null)
            {
                m_Editor.Text = GetAttachmentName(czalacznik);
                m_Editor.Properties.ContextImage = GetAttachmentImage(czalacznik);
            }

            // Only the bottommost child gets the larger 6-pixel bottom margin. GetHeight applies
            // the same check.
            if (ControlBuilderHelper.IsBottommostChildOf(this, ParentBuilder))
            {
                lb_CustomField.Margin = new Padding(0, 0, 0, MARGIN_BOTTOM);
                m_Editor.Margin = new Padding(0, 0, 0, MARGIN_BOTTOM);
            }

            // buttons
            var btn_Load = CreateImageButton(Properties.Resources.LoadFrom_16x16, "Wybierz plik");
            // The three buttons are right-aligned to the editor's right edge R, each 100 pixels
            // wide with 3-pixel gaps. Load sits at R-306, Preview at R-203 and Delete at R-100,
            // all 23 pixels below the editor's top.
            btn_Load.Location = new Point(m_Editor.Right - 3 * BUTTON_WIDTH - 2 * MARGIN,
                                          m_Editor.Location.Y + m_Editor.Height + BUTTON_Y_MARGIN);

            var btn_Preview = CreateImageButton(Properties.Resources.Preview_16x16, "Podgląd");
            btn_Preview.Location = new Point(m_Editor.Right - 2 * BUTTON_WIDTH - MARGIN,
                                             m_Editor.Location.Y + m_Editor.Height + BUTTON_Y_MARGIN);
            // Only the Preview button is passed to ReadOnlyHelper.IgnoreMakeReadOnly. Load and
            // Delete are not.
            CommonControls.ReadOnlyHelper.IgnoreMakeReadOnly(btn_Preview);

            var btn_Delete = CreateImageButton(Properties.Resources.delete_16x16, "Usuń");
            btn_Delete.Location = new Point(m_Editor.Right - BUTTON_WIDTH,
                                            m_Editor.Location.Y + m_Editor.Height + BUTTON_Y_MARGIN);

            // In preview mode the buttons are still shown, but no click handlers are attached, so
            // they do nothing.
            if (!context.IsPreview)
            {
                btn_Preview.Click += (sender, e) => Preview(context);
                btn_Load.Click += (sender, e) => SelectFileDialog(context);
                btn_Delete.Click += (sender, e) => Delete(context);
            }

            // Keeps the text box and icon in step with the field. SelectFileDialog relies on this,
            // because it only assigns Value and never touches the editor.
            customField.PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == nameof(customField.Value))
                {
                    var zalacznik = customField.Value as CZalacznik;

                    m_Editor.Text = GetAttachmentName(zalacznik);
                    m_Editor.Properties.ContextImage = GetAttachmentImage(zalacznik);

                    context.CustomFields[m_AttachmentInfo.Name].Value = zalacznik;
                }
            };

            context.Parent.Controls.Add(m_Editor);
            context.Parent.Controls.Add(btn_Load);
            context.Parent.Controls.Add(btn_Preview);
            context.Parent.Controls.Add(btn_Delete);

            // Moves the shared layout cursor down by the same height that GetMinimumHeight
            // reports.
            context.Y += GetHeight();
        }

        public int GetMinimumHeight()
        {
            return GetHeight();
        }

        /// <summary>
        /// For example, 20 + 3 + 24 = 47, plus 6 gives 53 when this is the bottommost child, or
        /// plus 3 gives 50 otherwise.
        /// </summary>
        private int GetHeight()
        {
            var height = EDIT_HEIGHT + BUTTON_Y_MARGIN + BUTTON_HEIGHT;
            if (ControlBuilderHelper.IsBottommostChildOf(this, ParentBuilder))
                height += MARGIN_BOTTOM;
            else
                height += MARGIN;
            return height;
        }

        /// <summary>
        /// Picks the label width in steps from the parent's longest child description. Above 40
        /// gives 320, above 30 gives 260, above EDIT_HEIGHT (20) gives 200, and anything else gives
        /// 140. A length of 35, for example, yields 260.
        /// </summary>
        private int GetLabelWidth()
        {
            if (ParentBuilder.MaxChildDescriptionLength > 40)
            {
                return 320;
            }
            else if (ParentBuilder.MaxChildDescriptionLength > 30)
            {
                return 260;
            }
            else if (ParentBuilder.MaxChildDescriptionLength > EDIT_HEIGHT)
            {
                return 200;
            }
            return 140;
        }

        /// <summary>
        /// Creates a fixed 100 by 24 button with an image and a caption. The caller sets its
        /// location and click handler.
        /// </summary>
        private SimpleButton CreateImageButton(Bitmap image, string text)
        {
            var btn = new SimpleButton
            {
                ImageOptions =
                {
                    Image = image
                },
                Text = text,
                Size = new Size(BUTTON_WIDTH, BUTTON_HEIGHT)
            };

            return btn;
        }

        /// <summary>
        /// Clears the editor text. If the field holds an attachment, it blanks that object's name,
        /// file name, description and type in place and drops its bytes. It does not assign a new
        /// Value.
        /// </summary>
        private void Delete(IBuildControlContext context)
        {
            m_Editor.Text = null;
            CommonClasses.PolaDodatkowe.CustomField field = context.CustomFields[m_AttachmentInfo.Name];
            if (field.Value == null)
                return;
            var zalacznik = field.Value as CZalacznik;
            zalacznik.Nazwa = string.Empty;
            zalacznik.PlikNazwa = string.Empty;
            zalacznik.Opis = string.Empty;
            zalacznik.PlikTyp = string.Empty;
            zalacznik.Plik = null;

            // With PlikTyp now empty, GetAttachmentImage falls back to the generic attachment
            // icon.
            m_Editor.Properties.ContextImage = GetAttachmentImage(zalacznik);
        }

        /// <summary>
        /// Does nothing when the editor text is empty. Otherwise it previews the field's attachment
        /// using a viewer chosen by the end of PlikTyp.
        /// </summary>
        private void Preview(IBuildControlContext context)
        {
            if (string.IsNullOrEmpty(m_Editor.Text))
                return;

            CommonClasses.PolaDodatkowe.CustomField field = context.CustomFields[m_AttachmentInfo.Name];

            CZalacznik czalacznik;
            if ((czalacznik = field.Value as CZalacznik) != null)
            {
                // An attachment with a positive ID but no bytes in memory has its content loaded
                // through Zalacznik.WczytajPlik before it is shown.
                if (czalacznik.ID > 0)
                {
                    if (czalacznik.Plik == null || czalacznik.Plik.Length == 0)
                    {
                        Zalacznik.WczytajPlik(czalacznik);
                    }
                }
                // If there are still no bytes, or the type matches none of the lists below,
                // nothing opens.
                if (czalacznik.Plik != null && czalacznik.Plik.Length > 0)
                {
                    if (czalacznik.PlikTyp.EndsWith("PDF"))
                    {
                        FPdfViewer.ShowPDF(czalacznik.Plik);
                    }
                    else if (czalacznik.PlikTyp.EndsWith("DOC") ||
                             czalacznik.PlikTyp.EndsWith("DOCX") ||
                             czalacznik.PlikTyp.EndsWith("RTF") ||
                             czalacznik.PlikTyp.EndsWith("ODT") ||
                             czalacznik.PlikTyp.EndsWith("TXT") ||
                             czalacznik.PlikTyp.EndsWith("HTML") ||
                             czalacznik.PlikTyp.EndsWith("MHT") ||
                             czalacznik.PlikTyp.EndsWith("EPUB"))
                    {
                        FWordViewer.ShowWord(czalacznik.Plik, czalacznik.PlikTyp);
                    }
                    else if (czalacznik.PlikTyp.EndsWith("XLS") ||
                             czalacznik.PlikTyp.EndsWith("XLSX") ||
                             czalacznik.PlikTyp.EndsWith("CSV"))
                    {
                        FExcelViewer.ShowExcel(czalacznik.Plik, czalacznik.PlikTyp);
                    }
                    else if (czalacznik.PlikTyp.EndsWith("JPG") ||
                             czalacznik.PlikTyp.EndsWith("JPEG") ||
                             czalacznik.PlikTyp.EndsWith("GIF") ||
                             czalacznik.PlikTyp.EndsWith("PNG"))
                    {
                        FImageViewer.ShowImage(czalacznik.Plik, czalacznik.PlikTyp);
                    }
                }
            }
        }

        private void SelectFileDialog(IBuildControlContext context)
        {
            // The dialog is disposed when the using block ends, whether or not a file is chosen.
            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Pliki PDF|*.pdf|"+
                                        "Pliki Microsoft Word (DOCX, DOC, RTF)|*.docx;*.doc;*.rtf|"+
                                        "Pliki Microsoft Excel (XLSX, XLS, CSV)|*.xlsx;*.xls;*.csv|"+
                                        "Pliki Open Office (ODT)|*.odt|"+
                                        "Pliki obrazów (JPG, PNG, GIF)|*.jpg;*.jpeg;*.png;*.gif|"+
                                        "Pliki tekstowe (TXT)|*.txt|"+
                                        "Publikacje elektroniczne (EPUB)|*.epub|"+
                                        "Wszystkie pliki (*.*)|*.*";

                openFileDialog.Multiselect = false;
                openFileDialog.DefaultExt = "PDF";
                // Restores the filter the user last picked, defaulting to 0 when nothing is
                // stored. The choice is saved back only when the dialog returns OK.
                openFileDialog.FilterIndex = RegistryHelper.GetInt("FilterIndex", 0);

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    RegistryHelper.SetInt("FilterIndex", openFileDialog.FilterIndex);
                        
                    // Builds a new attachment with the whole file read into memory. Nazwa is the
                    // bare file name, PlikNazwa is the full path, and PlikTyp is the upper-case
                    // extension.
                    var czalacznik = new CZalacznik
                    {
                        DataUtworzenia = DateTime.Now,
                        Plik = System.IO.File.ReadAllBytes(openFileDialog.FileName),
                        Nazwa = Path.GetFileNameWithoutExtension(openFileDialog.FileName),
                        PlikNazwa = openFileDialog.FileName,
                        PlikTyp = GetFileExtension(openFileDialog.FileName)
                    };
                    // Assigning Value here triggers the PropertyChanged handler from
                    // BuildControls, which refreshes the text box and icon.
                    context.CustomFields[m_AttachmentInfo.Name].Value = czalacznik;
                }
            }
        }

        /// <summary>
        /// Removes the leading dot and upper-cases the rest, so "report.pdf" becomes "PDF". A path
        /// with no extension gives an empty string.
        /// </summary>
        private string GetFileExtension(string fileName)
        {
            string ext = Path.GetExtension(fileName);
            if (!string.IsNullOrWhiteSpace(ext))
                return ext.StartsWith(".") ? ext.Substring(1).ToUpperInvariant() : ext.ToUpperInvariant();
            else
                return string.Empty;
        }

        /// <summary>
        /// Gives "Umowa | PDF" for Nazwa "Umowa" and PlikTyp "PDF", or just the name when the type
        /// is empty.
        /// </summary>
        private string GetAttachmentName(CZalacznik zalacznik)
        {
            if (string.IsNullOrEmpty(zalacznik.PlikTyp))
                return zalacznik.Nazwa;
            else
                return zalacznik.Nazwa + " | " + zalacznik.PlikTyp;
        }

        /// <summary>
        /// Maps the upper-case type to an icon using case-sensitive EndsWith checks. "DOCX" does
        /// not end with "DOC", and "XLSX" does not end with "XLS", so each reaches its own branch.
        /// </summary>
        private Bitmap GetAttachmentImage(CZalacznik zalacznik)
        {
                       
            if (string.IsNullOrEmpty(zalacznik.PlikTyp))
                return Properties.Resources.Attachment_16x16;
            if (zalacznik.PlikTyp.EndsWith("PDF"))
                return Properties.Resources.exporttopdf_16x16;
            if (zalacznik.PlikTyp.EndsWith("CSV"))
                return Properties.Resources.ExportToCSV_16x16;
            if (zalacznik.PlikTyp.EndsWith("DOC"))
                return Properties.Resources.ExportToDOC_16x16;
            if (zalacznik.PlikTyp.EndsWith("DOCX"))
                return Properties.Resources.ExportToDOCX_16x16;
            if (zalacznik.PlikTyp.EndsWith("EPUB"))
                return Properties.Resources.ExportToEPUB_16x16;
            if (zalacznik.PlikTyp.EndsWith("HTML"))
                return Properties.Resources.ExportToHTML_16x16;
            if (zalacznik.PlikTyp.EndsWith("JPG") ||
                zalacznik.PlikTyp.EndsWith("JPEG") ||
                zalacznik.PlikTyp.EndsWith("GIF") ||
                zalacznik.PlikTyp.EndsWith("PNG"))
            {
                return Properties.Resources.ExportToIMG_16x16;
            }
            if (zalacznik.PlikTyp.EndsWith("MHT"))
                return Properties.Resources.ExportToMHT_16x16;
            if (zalacznik.PlikTyp.EndsWith("ODT"))
                return Properties.Resources.ExportToODT_16x16;
            if (zalacznik.PlikTyp.EndsWith("RTF"))
                return Properties.Resources.ExportToRTF_16x16;
            if (zalacznik.PlikTyp.EndsWith("TXT"))
                return Properties.Resources.ExportToTXT_16x16;
            if (zalacznik.PlikTyp.EndsWith("XLS"))
                return Properties.Resources.ExportToXLS_16x16;
            if (zalacznik.PlikTyp.EndsWith("XLSX"))
                return Properties.Resources.ExportToXLSX_16x16;
            if (zalacznik.PlikTyp.EndsWith("XML"))
                return Properties.Resources.ExportToXML_16x16;
            if (zalacznik.PlikTyp.EndsWith("XPS"))
                return Properties.Resources.ExportToXPS_16x16;
            
            // Types not listed here, such as CSV-like or custom extensions not covered above, get
            // the generic attachment icon.
            return Properties.Resources.Attachment_16x16;
            
        }
    }
}
