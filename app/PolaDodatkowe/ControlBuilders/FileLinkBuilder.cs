/*
 * Builds a labelled, read-only text box that shows a file path stored in one custom field, with a
 * row of four buttons below it: pick a file, preview it, open its folder in Explorer, and clear
 * it. BuildControls places these controls at context.Y and attaches the click handlers unless the
 * context is a preview. It also subscribes to the field's PropertyChanged, so the text, icon and
 * button states follow later changes to the value. The click handlers only write the field value
 * or act on the stored path. They rely on m_Editor, which exists only once BuildControls has run.
 */
using BaseClasses.Helpers;
using CommonClasses.PolaDodatkowe.Definitions;
using CommonControls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DialogsCommon;
using DialogsCommon.Editors;
using PolaDodatkowe.Helpers;
using PolaDodatkowe.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PolaDodatkowe.ControlBuilders
{
    public class FileLinkBuilder : IControlBuilder
    {
        /// <summary>
        /// Pixel sizes for the layout. One row is EDIT_HEIGHT + BUTTON_HEIGHT + MARGIN plus a
        /// bottom gap (see GetHeight).
        /// </summary>
        private const int EDIT_HEIGHT = 20;
        private const int BUTTON_HEIGHT = 24;
        private const int BUTTON_WIDTH = 100;
        private const int EDIT_WIDTH = 360;
        private const int MARGIN_BOTTOM = 6;
        private const int MARGIN_LEFT = 9;
        private const int LABEL_Y_OFFSET = 3;
        private const int MARGIN = 3;

        private readonly FileLinkInfo m_FileLinkInfo;
        /// <summary>
        /// Set in BuildControls and read by Delete, OpenFolder and Preview. Those three run only
        /// from click handlers attached in BuildControls, so the editor exists by the time they use
        /// it.
        /// </summary>
        private TextEdit m_Editor;

        public FileLinkBuilder(FileLinkInfo fileLinkInfo, IControlBuilder parentBuilder)
        {
            ParentBuilder = parentBuilder;
            m_FileLinkInfo = fileLinkInfo;
        }

        public IControlBuilder ParentBuilder { get; }

        public List<IControlBuilder> ChildBuilders { get; } = new List<IControlBuilder>();

        public int MaxChildDescriptionLength { get; set; }

        public ControlPosition Position => ControlPosition.Any;

        public void BuildControls(IBuildControlContext context)
        {
            // The width depends only on the parent's MaxChildDescriptionLength. Every file link
            // under the same parent therefore gets the same label width, and their editors start
            // at the same x position.
            int labelWidth = GetLabelWidth();

            var anchorStyle = AnchorStyles.Left | AnchorStyles.Top;
            var label = new LabelControl()
            {
                Text = m_FileLinkInfo.Description,
                Name = "lb_" + m_FileLinkInfo.Name,
                Visible = true,
                Anchor = anchorStyle,
                Location = new Point(
                    context.Parent.Padding.Left + MARGIN_LEFT,
                    context.Y + LABEL_Y_OFFSET),
                AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical,
                Size = new Size(labelWidth, EDIT_HEIGHT)
            };

            context.Parent.Controls.Add(label);

            // The editor starts MARGIN_LEFT past the label's right edge. With parent padding 0 and
            // a label width of 200, the label sits at x 9 and the editor at 9 + 200 + 9 = 218.
            m_Editor = new TextEdit()
            {
                Properties = { ReadOnly = true },
                Name = m_FileLinkInfo.Name,
                Anchor = anchorStyle,
                Location = new Point(
                    label.Location.X + labelWidth + MARGIN_LEFT,
                    context.Y),
                Size = new Size(EDIT_WIDTH, EDIT_HEIGHT),
                ReadOnly = true
            };

            if (m_FileLinkInfo.Color.HasValue)
            {
                m_Editor.BackColor = m_FileLinkInfo.Color.Value;
            }

            // Default icon. It is replaced just below when the field already holds a path, and
            // later by the PropertyChanged handler.
            m_Editor.Properties.ContextImage = Resources.Attachment_16x16;

            // Value is taken through ToString() as the path. A null Value leaves the editor empty
            // with the default icon, and disables both the preview and open-folder buttons.
            var customField = context.CustomFields[m_FileLinkInfo.Name];
            string value = customField.Value?.ToString();
            if (value != null)
            {
                m_Editor.Text = value;
                m_Editor.Properties.ContextImage = GetAttachmentImage(value);
            }

            // Only the last child of the parent gets the extra bottom margin. GetHeight adds the
            // same MARGIN_BOTTOM in that case, so the reserved height matches.
            if (ControlBuilderHelper.IsBottommostChildOf(this, ParentBuilder))
            {
                label.Margin = new Padding(0, 0, 0, MARGIN_BOTTOM);
                m_Editor.Margin = new Padding(0, 0, 0, MARGIN_BOTTOM);
            }

            var openSelectFileButton = CreateImageButton(Resources.LoadFrom_16x16, "Wybierz plik");
            // The buttons sit MARGIN below the editor and are right-aligned to its right edge R.
            // Spans: select R-409..R-309, preview R-306..R-206, open folder R-203..R-103, clear
            // R-100..R, leaving 3-pixel gaps. The row reaches 49 pixels left of the 360-wide
            // editor.
            openSelectFileButton.Location = new Point(m_Editor.Right - BUTTON_WIDTH * 4 - MARGIN_LEFT, m_Editor.Location.Y + m_Editor.Height + MARGIN);

            var previewButton = CreateImageButton(Resources.Preview_16x16, "Podgląd");
            previewButton.Location = new Point(m_Editor.Right - BUTTON_WIDTH * 3 - MARGIN_BOTTOM, m_Editor.Location.Y + m_Editor.Height + MARGIN);
            // The preview button is enabled only for extensions that Preview can dispatch to a
            // viewer.
            previewButton.Enabled = IsPreviewEnabled(value);
            // Only the preview and open-folder buttons are passed to IgnoreMakeReadOnly; the
            // select and clear buttons are not.
            previewButton.IgnoreMakeReadOnly();

            var openFolderButton = CreateImageButton(Resources.open_16x16, "Otwórz folder");
            openFolderButton.Location = new Point(m_Editor.Right - BUTTON_WIDTH * 2 - MARGIN, m_Editor.Location.Y + m_Editor.Height + MARGIN);
            // Enabled when the path's directory exists. OpenFolder additionally requires the file
            // itself to exist, so the button can be enabled yet do nothing.
            openFolderButton.Enabled = IsOpenFolderEnabled(value);
            openFolderButton.IgnoreMakeReadOnly();

            var deleteButton = CreateImageButton(Resources.delete_16x16, "Wyczyść");
            deleteButton.Location = new Point(m_Editor.Right - BUTTON_WIDTH, m_Editor.Location.Y + m_Editor.Height + MARGIN);

            // In preview mode the buttons are still shown, but no click handlers are attached, so
            // they do nothing. The PropertyChanged subscription below is made in both modes.
            if (!context.IsPreview)
            {
                previewButton.Click += (sender, e) => Preview(context);
                openSelectFileButton.Click += (sender, e) => SelectFileDialog(context);
                openFolderButton.Click += (sender, e) => OpenFolder(context);
                deleteButton.Click += (sender, e) => Delete(context);
            }

            // Keeps the editor text, the icon and the two dependent buttons in step with the
            // field. This handler is how SelectFileDialog and Delete, which only write Value, get
            // their changes shown on the buttons.
            customField.PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == nameof(customField.Value))
                {
                    string newValue = customField.Value?.ToString();
                    m_Editor.Text = newValue;
                    m_Editor.Properties.ContextImage = GetAttachmentImage(newValue);
                    context.CustomFields[m_FileLinkInfo.Name].Value = newValue;
                    previewButton.Enabled = IsPreviewEnabled(newValue);
                    openFolderButton.Enabled = IsOpenFolderEnabled(newValue);
                }
            };

            // The label was added earlier; the editor and buttons are added only after their
            // handlers are wired.
            context.Parent.Controls.Add(m_Editor);
            context.Parent.Controls.Add(openSelectFileButton);
            context.Parent.Controls.Add(previewButton);
            context.Parent.Controls.Add(openFolderButton);
            context.Parent.Controls.Add(deleteButton);

            // Moves the shared Y cursor past this row so the next builder starts below it.
            context.Y += GetHeight();
        }

        public int GetMinimumHeight()
        {
            return GetHeight();
        }

        /// <summary>
        /// Base height is 20 + 24 + 3 = 47. The bottommost child gets 47 + 6 = 53; any other child
        /// gets 47 + 3 = 50.
        /// </summary>
        private int GetHeight()
        {
            int baseHeight = EDIT_HEIGHT + BUTTON_HEIGHT + MARGIN;

            if (ControlBuilderHelper.IsBottommostChildOf(this, ParentBuilder))
            {
                return baseHeight + MARGIN_BOTTOM;
            }

            return baseHeight + MARGIN;
        }

        /// <summary>
        /// Steps the label width by the longest description among the parent's children. For
        /// example, a length of 35 passes the &gt;30 test and gives 260; a length of 20 or less
        /// gives 140.
        /// </summary>
        private int GetLabelWidth()
        {
            if (ParentBuilder.MaxChildDescriptionLength > 40)
            {
                return 320;
            }

            if (ParentBuilder.MaxChildDescriptionLength > 30)
            {
                return 260;
            }

            if (ParentBuilder.MaxChildDescriptionLength > 20)
            {
                return 200;
            }

            return 140;
        }

        /// <summary>
        /// Every button gets the same BUTTON_WIDTH x BUTTON_HEIGHT size, which the fixed offsets in
        /// BuildControls assume.
        /// </summary>
        private SimpleButton CreateImageButton(Bitmap image, string text)
        {
            var imageButton = new SimpleButton();
            imageButton.ImageOptions.Image = image;
            imageButton.Text = text;
            imageButton.Size = new Size(BUTTON_WIDTH, BUTTON_HEIGHT);

            return imageButton;
        }

        /// <summary>
        /// Clears the text and the stored value and resets the icon. The button states are not
        /// touched here; they change only through the PropertyChanged handler.
        /// </summary>
        private void Delete(IBuildControlContext context)
        {
            m_Editor.Text = null;
            context.CustomFields[m_FileLinkInfo.Name].Value = null;
            m_Editor.Properties.ContextImage = GetAttachmentImage(null);
        }

        /// <summary>
        /// Returns without action when the editor is empty, the stored path is blank, or no file
        /// exists at that path.
        /// </summary>
        private void OpenFolder(IBuildControlContext context)
        {
            if (String.IsNullOrEmpty(m_Editor.Text))
            {
                return;
            }

            string filePath = (string)context.CustomFields[m_FileLinkInfo.Name].Value?.ToString();

            if (string.IsNullOrWhiteSpace(filePath))
            {
                return;
            }

            if (!System.IO.File.Exists(filePath))
            {
                return;
            }

            // Explorer's /select switch opens the containing folder with the file highlighted. The
            // path is wrapped in quotes so spaces in it survive.
            Process.Start("explorer.exe", "/select, \"" + filePath + "\"");
        }

        /// <summary>
        /// Only acts when the editor has text and the file exists. An extension outside every list
        /// below does nothing.
        /// </summary>
        private void Preview(IBuildControlContext context)
        {
            if (String.IsNullOrEmpty(m_Editor.Text))
            {
                return;
            }

            string filePath = (string)context.CustomFields[m_FileLinkInfo.Name].Value?.ToString();
            string fileExtension = GetFileExtension(filePath);
            if (fileExtension != null && System.IO.File.Exists(filePath))
            {
                try
                {
                    // The whole file is read into memory and handed to the viewer as bytes.
                    byte[] data = System.IO.File.ReadAllBytes(filePath);
                    // The checks use EndsWith on the uppercased extension, so a longer extension
                    // ending in a listed one also matches. For example, "XHTML" takes the HTML
                    // branch.
                    if (fileExtension.EndsWith("PDF"))
                    {
                        DialogsCommon.Editors.FPdfViewer.ShowPDF(data);
                    }
                    else if (fileExtension.EndsWith("DOC") || fileExtension.EndsWith("DOCX") || fileExtension.EndsWith("RTF") || fileExtension.EndsWith("ODT") || fileExtension.EndsWith("TXT") || fileExtension.EndsWith("HTML") || fileExtension.EndsWith("MHT") || fileExtension.EndsWith("EPUB"))
                    {
                        DialogsCommon.Editors.FWordViewer.ShowWord(data, fileExtension);
                    }
                    else if (fileExtension.EndsWith("XLS") || fileExtension.EndsWith("XLSX") || fileExtension.EndsWith("CSV"))
                    {
                        DialogsCommon.Editors.FExcelViewer.ShowExcel(data, fileExtension);
                    }
                    else if (fileExtension.EndsWith("JPG") || fileExtension.EndsWith("JPEG") || fileExtension.EndsWith("GIF") || fileExtension.EndsWith("PNG"))
                    {
                        DialogsCommon.Editors.FImageViewer.ShowImage(data, fileExtension);
                    }
                }
                catch (Exception ex)
                {
                    // Read failures and viewer failures both end up here, reported with a message
                    // instead of propagating.
                    ErrorHelper.HandleException(ex, "Nie udało się wygenerować podglądu.");
                }
            }

        }

        /// <summary>
        /// Lets the user pick one file. Cancel leaves the field unchanged.
        /// </summary>
        private void SelectFileDialog(IBuildControlContext context)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = "Pliki PDF|*.pdf|Pliki Microsoft Word (DOCX, DOC, RTF)|*.docx;*.doc;*.rtf|Pliki Microsoft Excel (XLSX, XLS, CSV)|*.xlsx;*.xls;*.csv|Pliki Open Office (ODT)|*.odt|Pliki obrazów (JPG, PNG, GIF)|*.jpg;*.jpeg;*.png;*.gif|Pliki tekstowe (TXT)|*.txt|Publikacje elektroniczne (EPUB)|*.epub|Wszystkie pliki (*.*)|*.*";
                dialog.Multiselect = false;
                dialog.DefaultExt = "PDF";
                // The last-used filter is kept through RegistryHelper under "FilterIndex", with 0
                // as the fallback, and saved again after each confirmed choice.
                dialog.FilterIndex = Registry.RegistryHelper.GetInt("FilterIndex", 0);

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Registry.RegistryHelper.SetInt("FilterIndex", dialog.FilterIndex);

                    // Only the field value is written. The editor, icon and buttons follow through
                    // the PropertyChanged handler.
                    context.CustomFields[m_FileLinkInfo.Name].Value = dialog.FileName;
                }
            }
        }

        /// <summary>
        /// Path.GetExtension returns the extension with its dot, which is stripped before
        /// uppercasing. For example, "report.pdf" gives "PDF". A null path or a name without an
        /// extension gives an empty string, never null.
        /// </summary>
        private string GetFileExtension(string fileName)
        {
            string extension = Path.GetExtension(fileName);

            if (!string.IsNullOrWhiteSpace(extension))
            {
                if (!extension.StartsWith("."))
                {
                    return extension.ToUpperInvariant();
                }
                else
                {
                    return extension.Substring(1).ToUpperInvariant();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Picks a per-type icon by the same EndsWith matching. XML and XPS have icons here even
        /// though Preview has no viewer for them. Empty or unmatched extensions get the generic
        /// attachment icon.
        /// </summary>
        private Bitmap GetAttachmentImage(string path)
        {
            string extension = GetFileExtension(path);

            if (string.IsNullOrEmpty(extension))
            {
                return Properties.Resources.Attachment_16x16;
            }

            if (extension.EndsWith("PDF"))
            {
                return Resources.exporttopdf_16x16;
            }
            else if (extension.EndsWith("CSV"))
            {
                return Resources.ExportToCSV_16x16;
            }
            else if (extension.EndsWith("DOC"))
            {
                return Resources.ExportToDOC_16x16;
            }
            else if (extension.EndsWith("DOCX"))
            {
                return Resources.ExportToDOCX_16x16;
            }
            else if (extension.EndsWith("EPUB"))
            {
                return Resources.ExportToEPUB_16x16;
            }
            else if (extension.EndsWith("HTML"))
            {
                return Resources.ExportToHTML_16x16;
            }
            else if (extension.EndsWith("JPG") || extension.EndsWith("JPEG") || extension.EndsWith("GIF") || extension.EndsWith("PNG"))
            {
                return Resources.ExportToIMG_16x16;
            }
            else if (extension.EndsWith("MHT"))
            {
                return Resources.ExportToMHT_16x16;
            }
            else if (extension.EndsWith("ODT"))
            {
                return Resources.ExportToODT_16x16;
            }
            else if (extension.EndsWith("RTF"))
            {
                return Resources.ExportToRTF_16x16;
            }
            else if (extension.EndsWith("TXT"))
            {
                return Resources.ExportToTXT_16x16;
            }
            else if (extension.EndsWith("XLS"))
            {
                return Resources.ExportToXLS_16x16;
            }
            else if (extension.EndsWith("XLSX"))
            {
                return Resources.ExportToXLSX_16x16;
            }
            else if (extension.EndsWith("XML"))
            {
                return Resources.ExportToXML_16x16;
            }
            else if (extension.EndsWith("XPS"))
            {
                return Resources.ExportToXPS_16x16;
            }

            return Properties.Resources.Attachment_16x16;
        }

        /// <summary>
        /// Uses the same four extension groups as Preview, so the button is enabled exactly when
        /// Preview has a viewer to call. Blank paths give false.
        /// </summary>
        private bool IsPreviewEnabled(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return false;
            }

            string extension = GetFileExtension(path);
            if (extension.EndsWith("PDF"))
            {
                return true;
            }
            if (extension.EndsWith("DOC") || extension.EndsWith("DOCX") || extension.EndsWith("RTF") || extension.EndsWith("ODT") || extension.EndsWith("TXT") || extension.EndsWith("HTML") || extension.EndsWith("MHT") || extension.EndsWith("EPUB"))
            {
                return true;
            }
            if (extension.EndsWith("XLS") || extension.EndsWith("XLSX") || extension.EndsWith("CSV"))
            {
                return true;
            }
            if (extension.EndsWith("JPG") || extension.EndsWith("JPEG") || extension.EndsWith("GIF") || extension.EndsWith("PNG"))
            {
                return true;
            }

            return false;
        }

        private bool IsOpenFolderEnabled(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return false;
            }

            // Path.GetDirectoryName("C:\docs\a.pdf") gives "C:\docs", and existence is checked on
            // that folder, not on the file.
            return Directory.Exists(Path.GetDirectoryName(path));
        }
    }
}
