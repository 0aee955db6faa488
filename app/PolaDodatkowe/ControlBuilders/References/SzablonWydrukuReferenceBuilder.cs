/*
 * Builds a print-template picker for a custom field. An image combo box lists "Brak" plus the
 * cached print templates whose Typ matches the document type's PrintTemplateType, and three
 * buttons below it edit the chosen template, export the document to PDF or print it. The field in
 * context.CustomFields holds a Reference with the SzablonWydruku target. A new document gets that
 * Reference from the default template, and the editor shows its Id, with -1 standing for "Brak".
 * The PropertyChanged and EditValueChanged handlers keep field and editor in step, and GetHeight
 * adds the button row to the base height.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using PolaDodatkowe.Helpers;
using System;
using System.Collections.Generic;
using CommonControls;
using Wydruki;
using System.Windows.Forms;
using System.Linq;
using BaseClasses.Interfaces.Entities;
using DialogsCommon.FileDialogs;
using CommonClasses.PolaDodatkowe.Definitions;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using BaseClasses.Helpers;

namespace PolaDodatkowe.ControlBuilders.References
{
    public class SzablonWydrukuReferenceBuilder : ReferenceBuilder
    {
        private const int EDIT_HEIGHT = 20;
        private const int BUTTON_HEIGHT = 24;
        private const int BUTTON_WIDTH = 100;
        private const int EDIT_WIDTH = 360;
        /// <summary>
        /// The new modifier hides an inherited MARGIN, so inside this class MARGIN is 3.
        /// </summary>
        private new const int MARGIN = 3;

        public SzablonWydrukuReferenceBuilder(ReferenceInfo referenceInfo, IControlBuilder parentBuilder)
            : base(referenceInfo, parentBuilder)
        {
        }

        protected override void BuildEditor(IBuildControlContext context, DevExpress.XtraEditors.LabelControl label)
        {
            var editor = new DevExpress.XtraEditors.ImageComboBoxEdit();
            editor.Size = new System.Drawing.Size(EDIT_WIDTH, EDIT_HEIGHT);
            editor.Location = new System.Drawing.Point(
                    label.Location.X + label.Width + 9,
                    context.Y);
            // One image serves every item, since all of them use image index 0.
            var smallImages = new ImageCollection();
            smallImages.AddImage(global::PolaDodatkowe.Properties.Resources.edit);
            editor.Properties.SmallImages = smallImages;

            var typDokumentu = context.TypDokumentu;
            // "Brak" carries the value -1, which stands for no template both in the editor value
            // and in ToNullableInt below.
            editor.Properties.Items.Add(new ImageComboBoxItem("Brak", -1, 0));
            foreach (var type in GetPrintTemplates(typDokumentu))
            {
                editor.Properties.Items.Add(new ImageComboBoxItem(type.Nazwa, type.Id, 0));
            }

            // Items whose ToString result differs from "Brak" are drawn in RoyalBlue.
            editor.DrawItem += delegate (object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs args)
            {
                if (args.Item.ToString() != "Brak")
                {
                    args.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
                }
            };

            context.Parent.Controls.Add(editor);

            // The buttons are right-aligned to the editor's right edge R, one row MARGIN below it.
            // With width 100 and MARGIN 3, edit spans R-306 to R-206, PDF spans R-203 to R-103 and
            // print spans R-100 to R, leaving 3-pixel gaps.
            var editSchemaButton = new TortazoButton
            {
                Text = "Edytuj szablon",
                Size = new System.Drawing.Size(BUTTON_WIDTH, BUTTON_HEIGHT),
                Location = new System.Drawing.Point(
                    editor.Right - 300 - 2 * MARGIN,
                    editor.Location.Y + editor.Height + MARGIN),
                Image = global::PolaDodatkowe.Properties.Resources.butEditSchema
            };
            editSchemaButton.IgnoreMakeReadOnly();
            context.Parent.Controls.Add(editSchemaButton);

            var pdfButton = new TortazoButton
            {
                Text = "Zapisz do PDF",
                Size = new System.Drawing.Size(BUTTON_WIDTH, BUTTON_HEIGHT),
                Location = new System.Drawing.Point(
                    editor.Right - 200 - MARGIN,
                    editor.Location.Y + editor.Height + MARGIN),
                Image = global::PolaDodatkowe.Properties.Resources.exporttopdf_16x16
            };
            pdfButton.IgnoreMakeReadOnly();
            context.Parent.Controls.Add(pdfButton);

            var printButton = new TortazoButton
            {
                Text = "Drukuj",
                Size = new System.Drawing.Size(BUTTON_WIDTH, BUTTON_HEIGHT),
                Location = new System.Drawing.Point(
                    editor.Right - BUTTON_WIDTH,
                    editor.Location.Y + editor.Height + MARGIN),
                Image = global::PolaDodatkowe.Properties.Resources.butPrintPreview
            };
            printButton.IgnoreMakeReadOnly();
            context.Parent.Controls.Add(printButton);

            pdfButton.Enabled = printButton.Enabled = editSchemaButton.Enabled = context.IsPreview || editor.Properties.Items.Any();

            editor.ReadOnly = context.IsPreview;

            if (ReferenceInfo.Color.HasValue)
                editor.BackColor = ReferenceInfo.Color.Value;

            if (!context.IsPreview)
            {
                editSchemaButton.Click += delegate (object sender, EventArgs args)
                {
                    // With "Brak" selected the value is -1, which fails the > 0 check, so nothing
                    // opens.
                    var szablonWydrukuId = editor.EditValue.ToInt();
                    if (szablonWydrukuId > 0)
                    {
                        Drukarnia.EditSchema(context.Parent.FindForm(), szablonWydrukuId);
                    }
                };

                pdfButton.Click += delegate (object sender, EventArgs args)
                {
                    // An unsaved document gets an info message and the handler returns before the
                    // selected template is read.
                    if (IsNewDocument(context))
                    {
                        BaseClasses.Helpers.DH.ShowInfo("Dokument musi być zapisany, aby utworzyć plik PDF.");
                        return;
                    }

                    var szablonWydrukuId = editor.EditValue.ToInt();
                    if (szablonWydrukuId > 0)
                    {
                        using (var saveFileDialog = new SavePdfFileDialog())
                        {
                            // The file name joins RodzajDokumentu and GetDocumentNumber; for
                            // example, a document with ID 42 that lacks INrDokumentu yields
                            // RodzajDokumentu_42.pdf.
                            saveFileDialog.FileName = $"{context.Dokument.RodzajDokumentu}_{GetDocumentNumber(context.Dokument)}.pdf";
                            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                            {
                                context.TypDokumentu.Printer.ExportToPdf(
                                    context.DokumentPolaDodatkowe,
                                    szablonWydrukuId,
                                    saveFileDialog.FileName);
                            }
                        }
                    }
                };

                printButton.Click += delegate (object sender, EventArgs args)
                {
                    if (IsNewDocument(context))
                    {
                        BaseClasses.Helpers.DH.ShowInfo("Dokument musi być zapisany, aby wyświetlić podgląd wydruku.");
                        return;
                    }

                    var szablonWydrukuId = editor.EditValue.ToInt();
                    if (szablonWydrukuId > 0)
                    {
                        context.TypDokumentu.Printer.Print(
                            context.DokumentPolaDodatkowe,
                            szablonWydrukuId);
                    }
                };
            }

            var field = context.CustomFields[ReferenceInfo.Name];
            var reference = field.Value as CommonClasses.PolaDodatkowe.Reference;
            if (IsNewDocument(context))
            {
                // The default template is matched by the Guid that SzablonWydrukuHelper gives each
                // template, not by Id. With no default or no match, the Reference has a null Id
                // and Description.
                var defaultPrintTemplate = GetPrintTemplates(typDokumentu)
                    .FirstOrDefault(x => SzablonWydrukuHelper.Guid(x) == ReferenceInfo.DefaultValue?.Guid);
                reference = new CommonClasses.PolaDodatkowe.Reference
                {
                    Id = defaultPrintTemplate?.Id,
                    Target = CommonClasses.PolaDodatkowe.Enums.ReferenceTarget.SzablonWydruku,
                    Description = defaultPrintTemplate?.Nazwa
                };
                // This is assigned before the PropertyChanged handler below is attached, so the
                // editor value is set directly on the next step.
                field.Value = reference;
            }
            // A null Id falls back to -1, selecting "Brak".
            editor.EditValue = reference?.Id ?? -1;

            field.PropertyChanged += delegate (object sender, System.ComponentModel.PropertyChangedEventArgs args)
            {
                if (args.PropertyName != "Value")
                    return;

                var changedReference = field.Value as CommonClasses.PolaDodatkowe.Reference;
                editor.EditValue = changedReference?.Id ?? -1;
            };

            editor.EditValueChanged += delegate (object sender, EventArgs args)
            {
                var customField = context.CustomFields[ReferenceInfo.Name];
                var newId = ToNullableInt(editor.EditValue, -1);
                if (!(customField.Value is CommonClasses.PolaDodatkowe.Reference current) || current.Id != newId)
                {
                    customField.Value = new CommonClasses.PolaDodatkowe.Reference
                    {
                        Id = newId,
                        Target = CommonClasses.PolaDodatkowe.Enums.ReferenceTarget.SzablonWydruku,
                        Description = editor.Text
                    };
                }
            };
        }

        /// <summary>
        /// The base height grows by 24 plus 3, i.e. 27 pixels for the button row.
        /// </summary>
        protected override int GetHeight()
        {
            return base.GetHeight() + BUTTON_HEIGHT + MARGIN;
        }

        /// <summary>
        /// object.Equals compares the boxed int with nullValue, so a result of -1 with a nullValue
        /// of -1 returns null.
        /// </summary>
        private int? ToNullableInt(object value, object nullValue)
        {
            var result = value.ToNullableInt();
            if (object.Equals(result, nullValue))
                return null;

            return result;
        }

        /// <summary>
        /// The NrDokumentu number is used when the document implements INrDokumentu; otherwise the
        /// ID is used as text.
        /// </summary>
        private string GetDocumentNumber(IIdentifiableDocument dokument)
        {
            if (dokument is INrDokumentu x)
                return x.NrDokumentu;

            return dokument.ID.ToString();
        }

        /// <summary>
        /// Where is lazy, so each enumeration rescans the cache, both when the list is filled and
        /// when the default is searched.
        /// </summary>
        private static IEnumerable<ISzablonWydruku> GetPrintTemplates(PolaDodatkoweTypDokumentu typDokumentu)
        {
            return DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.SzablonyWydrukow
                .Where(x => x.Typ == typDokumentu.PrintTemplateType);
        }

        /// <summary>
        /// An ID of zero or below means unsaved; this gates the default template and the PDF and
        /// print actions.
        /// </summary>
        private static bool IsNewDocument(IBuildControlContext context)
        {
            return context.Dokument.ID <= 0;
        }
    }
}
