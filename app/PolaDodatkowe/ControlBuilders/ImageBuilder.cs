/*
 * Builds the row for one image custom field at the context's current Y: a label, a read-only
 * picture box and a column of four buttons (paste, choose file, preview, delete). It then advances
 * Y by its height. Image bytes travel through the custom field. Paste, file choice and delete each
 * write a new Image value. The field's PropertyChanged handler decodes Original back into the
 * picture box. In preview mode the buttons are still placed but get no click handlers. Label width
 * comes from the parent's MaxChildDescriptionLength, and the bottom margin depends on whether this
 * builder is the parent's bottommost child.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using BaseClasses.Helpers;
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DialogsCommon.Editors;
using PolaDodatkowe.Properties;
using Image = CommonClasses.PolaDodatkowe.Image;

namespace PolaDodatkowe.ControlBuilders
{
    public class ImageBuilder : IControlBuilder
    {
        //-------------------------------------------------------------------------
        public IControlBuilder ParentBuilder { get; }

        //-------------------------------------------------------------------------
        public List<IControlBuilder> ChildBuilders { get; } = new List<IControlBuilder>();

        //-------------------------------------------------------------------------
        public int MaxChildDescriptionLength { get; set; }

        //-------------------------------------------------------------------------
        public ControlPosition Position => ControlPosition.Any;

        //-------------------------------------------------------------------------
        private const int MARGIN_TOP = 6;
        private const int MARGIN_BOTTOM = 6;
        private const int MARGIN_LEFT = 9;
        /// <summary>
        /// The label sits 3 pixels lower than the picture box, whose top is exactly context.Y.
        /// </summary>
        private const int LABEL_Y_OFFSET = 3;

        /// <summary>
        /// The picture is 105 high, the height of the four stacked buttons: 4 × 24 plus 3 gaps of 3
        /// is 96 + 9 = 105, so the last button ends level with the image bottom.
        /// </summary>
        private const int IMAGE_HEIGHT = 105;
        private const int IMAGE_WIDTH = 237;
        private const int IMAGE_X_MARGIN = 3;

        private const int BUTTON_HEIGHT = 24;
        private const int BUTTON_WIDTH = 120;
        private const int BUTTON_Y_MARGIN = 3;

        //-------------------------------------------------------------------------
        private readonly ImageInfo m_ImageInfo;

        //-------------------------------------------------------------------------
        private PictureEdit m_Editor;

        //-------------------------------------------------------------------------
        public ImageBuilder(ImageInfo imageInfo, IControlBuilder parentBuilder)
        {
            ParentBuilder = parentBuilder;
            m_ImageInfo = imageInfo;
        }

        //-------------------------------------------------------------------------
        public void BuildControls(IBuildControlContext context)
        {
            // The width comes from the parent's longest child description, so sibling labels share
            // one width and their editors start at the same X.
            var labelWidth = GetLabelWidth();
            var anchor = AnchorStyles.Left | AnchorStyles.Top;

            var label = new LabelControl
            {
                Text = m_ImageInfo.Description,
                Name = "lb_" + m_ImageInfo.Name,
                Visible = true,
                Anchor = anchor,
                Location = new Point(context.Parent.Padding.Left + MARGIN_LEFT, context.Y + LABEL_Y_OFFSET),
                AutoSizeMode = LabelAutoSizeMode.None,
                Size = new Size(labelWidth, 20)
            };
            context.Parent.Controls.Add(label);

            m_Editor = new PictureEdit()
            {
                Properties =
                {
                    ReadOnly = true,
                    ShowMenu = false,
                    SizeMode = PictureSizeMode.Squeeze
                },
                Name = m_ImageInfo.Name,
                Anchor = anchor,
                Location = new Point(label.Location.X + labelWidth + MARGIN_LEFT, context.Y),
                Size = new Size(IMAGE_WIDTH, IMAGE_HEIGHT),
                ReadOnly = context.IsPreview
            };
            // The field looked up here is reused by the PropertyChanged handler below, so both
            // read and write the same entry.
            var customField = context.CustomFields[m_ImageInfo.Name];
            // Only a value that is an Image is shown at build time; any other value leaves the
            // picture empty.
            if (customField.Value is Image image)
            {
                SetImage(context, image.Original);
            }

            // The bottommost child gets a 6-pixel bottom margin, matching the extra height
            // GetHeight adds for it.
            if (Helpers.ControlBuilderHelper.IsBottommostChildOf(this, ParentBuilder))
            {
                label.Margin = new Padding(0, 0, 0, MARGIN_BOTTOM);
                m_Editor.Margin = new Padding(0, 0, 0, MARGIN_BOTTOM);
            }

            var btnPaste = CreateImageButton(Resources.Paste_16x16, "Wklej ze schowka");
            // The buttons form a column 3 pixels right of the picture; with the picture at X 278
            // they sit at X 518, at Y offsets 0, 27, 54 and 81.
            btnPaste.Location = new Point(m_Editor.Location.X + IMAGE_WIDTH + IMAGE_X_MARGIN, context.Y);

            var btnSelectImage = CreateImageButton(Resources.Image_16x16, "Wybierz obraz");
            btnSelectImage.Location = new Point(btnPaste.Location.X, btnPaste.Location.Y + BUTTON_HEIGHT + BUTTON_Y_MARGIN);

            var btnPreview = CreateImageButton(Resources.Preview_16x16, "Podgląd obrazu");
            btnPreview.Location = new Point(btnSelectImage.Location.X, btnSelectImage.Location.Y + BUTTON_HEIGHT + BUTTON_Y_MARGIN);
            // Only the preview button is passed to ReadOnlyHelper.IgnoreMakeReadOnly; the other
            // three are not.
            CommonControls.ReadOnlyHelper.IgnoreMakeReadOnly(btnPreview);

            var btnDelete = CreateImageButton(Resources.delete_16x16, "Usuń obraz");
            btnDelete.Location = new Point(btnPreview.Location.X, btnPreview.Location.Y + BUTTON_HEIGHT + BUTTON_Y_MARGIN);

            // In preview mode the buttons are still created and added, only without click
            // handlers.
            if (!context.IsPreview)
            {
                btnPaste.Click += (sender, e) => PasteImageFromClipboard(context);
                btnPreview.Click += (sender, e) => PreviewImage();
                btnSelectImage.Click += (sender, e) => SelectImageDialog(context);
                btnDelete.Click += (sender, e) => DeleteImage(context);
            }

            // Paste and file selection only write customField.Value, and this handler is what puts
            // the new bytes into the picture; a null Original is skipped by SetImage.
            customField.PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == nameof(CustomField.Value))
                {
                    SetImage(context, (customField.Value as Image)?.Original);
                }
            };

            context.Parent.Controls.Add(m_Editor);
            context.Parent.Controls.Add(btnPaste);
            context.Parent.Controls.Add(btnSelectImage);
            context.Parent.Controls.Add(btnPreview);
            context.Parent.Controls.Add(btnDelete);

            // This advances the shared Y cursor so the next builder starts below this row.
            context.Y += GetHeight();
        }

        //-------------------------------------------------------------------------
        public int GetMinimumHeight()
        {
            return GetHeight();
        }

        //-------------------------------------------------------------------------
        private int GetHeight()
        {
            // The height is the picture plus a bottom gap: 105 + 6 = 111 for the bottommost child,
            // 105 + 3 = 108 otherwise.
            var height = IMAGE_HEIGHT;
            return Helpers.ControlBuilderHelper.IsBottommostChildOf(this, ParentBuilder)
                       ? height + MARGIN_BOTTOM
                       : height + 3;
        }

        //-------------------------------------------------------------------------
        private int GetLabelWidth()
        {
            // The thresholds are checked from largest down and the first match wins: a longest
            // description of 35 gives 260, and 20 or less gives 140.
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

        //-------------------------------------------------------------------------
        private SimpleButton CreateImageButton(Bitmap image, string text)
        {
            return new SimpleButton
            {
                ImageOptions =
                {
                    Image = image
                },
                Text = text,
                Size = new Size(BUTTON_WIDTH, BUTTON_HEIGHT)
            };
        }

        //-------------------------------------------------------------------------
        private void DeleteImage(IBuildControlContext context)
        {
            // The picture is cleared here directly because SetImage returns early on null, so the
            // PropertyChanged path would leave the old image showing.
            m_Editor.Image = null;
            // The field keeps an Image instance whose Original is null rather than being set to
            // null.
            context.CustomFields[m_ImageInfo.Name].Value = new Image { Original = null };
        }

        //-------------------------------------------------------------------------
        private void PreviewImage()
        {
            if (m_Editor.Image == null)
            {
                return;
            }

            using (var memoryStream = new MemoryStream())
            {
                // The displayed image is re-encoded in its own RawFormat, and the bytes are handed
                // to FImageViewer.ShowImage.
                m_Editor.Image.Save(memoryStream, m_Editor.Image.RawFormat);
                FImageViewer.ShowImage(memoryStream.ToArray());
            }
        }

        //-------------------------------------------------------------------------
        private void SelectImageDialog(IBuildControlContext context)
        {
            var dialog = new OpenFileDialog
            {
                Filter = @"Pliki obrazów JPG, PNG, GIF|*.jpg;*.png;*.jpeg;*.gif;",
                Title = @"Wybierz obraz"
            };
            if (dialog.ShowDialog(context.Parent) == DialogResult.OK)
            {
                var fileInfo = new FileInfo(dialog.FileName);
                // Files over 1048576 bytes (1 MiB) are refused before reading, and the field is
                // left unchanged.
                if (fileInfo.Length > 1048576L)
                {
                    DH.ShowWarning("Ten plik ma zbyt duży rozmiar. Zmniejsz rozmiar pliku lub zastosuj kompresję obrazu.");
                    return;
                }
                // The file's bytes are stored as read, in whatever format the file had.
                context.CustomFields[m_ImageInfo.Name].Value = new Image { Original = System.IO.File.ReadAllBytes(dialog.FileName) };
            }
        }

        //-------------------------------------------------------------------------
        private void PasteImageFromClipboard(IBuildControlContext context)
        {
            if (Clipboard.ContainsImage())
            {
                var image = Clipboard.GetImage();
                if (image != null)
                {
                    using (var memoryStream = new MemoryStream())
                    {
                        // A clipboard image is encoded as JPEG before storing, so pasted images
                        // are always kept as JPEG bytes.
                        image.Save(memoryStream, ImageFormat.Jpeg);
                        context.CustomFields[m_ImageInfo.Name].Value = new Image { Original = memoryStream.ToArray() };
                    }
                }
            }
            else
            {
                DH.ShowInfo("W schowku nie ma obrazu");
            }
        }

        //-------------------------------------------------------------------------
        private void SetImage(IBuildControlContext context, byte[] imageData)
        {
            if (imageData == null)
            {
                return;
            }
            // ImageHelper.ByteArrayToImage turns the stored bytes back into an image for the
            // picture box.
            m_Editor.Image = ImageHelper.ByteArrayToImage(imageData);
        }
    }
}
