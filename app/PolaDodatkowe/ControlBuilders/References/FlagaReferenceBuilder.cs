/*
 * Builds a flag picker for a custom field, filled with a "Brak" entry plus the flag items
 * RepositoryHelper creates for the document type's FlagType. The field in context.CustomFields
 * holds the value. A new document gets a default Reference written into it, and the editor shows
 * that Reference's Id. A PropertyChanged handler pushes later field changes into the editor, and
 * outside preview the editor's EditValueChanged writes a fresh Reference back.
 */
using BaseClasses.Helpers;
using CommonClasses.PolaDodatkowe.Definitions;
using DatabaseLibraries.Helpers;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using PolaDodatkowe.Helpers;
using System;
using System.Linq;

namespace PolaDodatkowe.ControlBuilders.References
{
    public class FlagaReferenceBuilder : ReferenceBuilder
    {
        public FlagaReferenceBuilder(ReferenceInfo referenceInfo, IControlBuilder parentBuilder)
            : base(referenceInfo, parentBuilder)
        {
        }

        protected override void BuildEditor(IBuildControlContext context, DevExpress.XtraEditors.LabelControl label)
        {
            // The editor sits 9 pixels right of the label at row context.Y, so a label at X 10
            // with width 120 puts the editor at X 139.
            var editor = new DevExpress.XtraEditors.ImageComboBoxEdit
            {
                ReadOnly = true,
                Name = ReferenceInfo.Name,
                Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top,
                Location = new System.Drawing.Point(label.Location.X + label.Width + 9, context.Y),
                Size = new System.Drawing.Size(360, 20)
            };

            var flagsItem = RepositoryHelper.CreateFlagsRepositoryItem(context.TypDokumentu.FlagType);
            editor.Properties.SmallImages = flagsItem.SmallImages;
            // The "Brak" item has a null value and no image, so a Reference with a null Id selects
            // it.
            editor.Properties.Items.Add(new ImageComboBoxItem("Brak", null, -1));
            editor.Properties.Items.AddRange(flagsItem.Items);
            // This replaces the ReadOnly = true from the initializer, so the combo is editable in
            // every mode except preview.
            editor.ReadOnly = context.IsPreview;

            if (ReferenceInfo.Color.HasValue)
                editor.BackColor = ReferenceInfo.Color.Value;
            else
                editor.BackColor = System.Drawing.Color.White;

            var field = context.CustomFields[ReferenceInfo.Name];
            var reference = field.Value as CommonClasses.PolaDodatkowe.Reference;
            if (IsNewDocument(context))
            {
                // The default flag is looked up in the cached flag list by the configured default
                // Id. With no default or no match, the Reference gets a null Id and Description.
                var defaultFlag = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Flagi
                    .FirstOrDefault(x =>
                {
                    return x.ID == ReferenceInfo.DefaultValue?.Id;
                });

                reference = new CommonClasses.PolaDodatkowe.Reference
                {
                    Id = defaultFlag?.ID,
                    Target = CommonClasses.PolaDodatkowe.Enums.ReferenceTarget.Flaga,
                    Description = defaultFlag?.Nazwa
                };
                field.Value = reference;
            }

            // This is assigned directly because the PropertyChanged handler below is attached only
            // afterwards, so the default written above never reached the editor through it.
            editor.EditValue = reference?.Id;

            field.PropertyChanged += delegate (object sender, System.ComponentModel.PropertyChangedEventArgs args)
            {
                if (args.PropertyName != "Value")
                    return;

                var changedReference = field.Value as CommonClasses.PolaDodatkowe.Reference;
                editor.EditValue = changedReference?.Id;
            };

            if (!context.IsPreview)
            {
                editor.EditValueChanged += delegate (object sender, EventArgs args)
                {
                    // The Id comes from the selected item's value and the Description from the
                    // editor's visible text.
                    context.CustomFields[ReferenceInfo.Name].Value = new CommonClasses.PolaDodatkowe.Reference
                    {
                        Id = editor.EditValue.ToNullableInt(),
                        Target = CommonClasses.PolaDodatkowe.Enums.ReferenceTarget.Flaga,
                        Description = editor.Text
                    };
                };
            }

            context.Parent.Controls.Add(editor);
        }

        /// <summary>
        /// Any ID of zero or below counts as an unsaved document.
        /// </summary>
        private static bool IsNewDocument(IBuildControlContext context)
        {
            return context.Dokument.ID <= 0;
        }
    }
}
