/*
 * Builds a read-only ButtonEdit for a custom field referencing a Pracownik. A clear button empties
 * it, and a select button opens FWyborPracownika. Outside preview, either button stores a new
 * Reference with the Pracownik target in context.CustomFields. A PropertyChanged subscription on
 * that field mirrors every later Value change into the editor's Id and text, and the current value
 * is shown once at build time. No default is applied for new documents.
 */
using CommonClasses.PolaDodatkowe.Definitions;
using DevExpress.XtraEditors.Controls;
using DialogsCommon;
using PolaDodatkowe.Helpers;
using System.Windows.Forms;

namespace PolaDodatkowe.ControlBuilders.References
{
    public class PracownikReferenceBuilder : ReferenceBuilder
    {
        /// <summary>
        /// The base class receives 22 as this builder's default height, slightly taller than the
        /// 20-pixel editor.
        /// </summary>
        protected override int DefaultHeight => 22;

        public PracownikReferenceBuilder(ReferenceInfo referenceInfo, IControlBuilder parentBuilder)
            : base(referenceInfo, parentBuilder)
        {
        }

        protected override void BuildEditor(IBuildControlContext context, DevExpress.XtraEditors.LabelControl label)
        {
            var editor = new DevExpress.XtraEditors.ButtonEdit
            {
                ReadOnly = true,
                Name = ReferenceInfo.Name,
                Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top,
                Location = new System.Drawing.Point(label.Location.X + label.Width + 9, context.Y),
                Size = new System.Drawing.Size(360, 20)
            };

            // The editor's initial buttons are dropped so that only the clear and select buttons
            // added below exist, in that order.
            editor.Properties.Buttons.Clear();
            // A 6-pixel bottom margin is added to the label and editor only when
            // ControlBuilderHelper finds this builder is the bottommost child of ParentBuilder.
            if (ControlBuilderHelper.IsBottommostChildOf(this, ParentBuilder))
            {
                label.Margin = new Padding(0, 0, 0, 6);
                editor.Margin = new Padding(0, 0, 0, 6);
            }

            var clearButton = new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false,
                                               new EditorButtonImageOptions { Image = global::PolaDodatkowe.Properties.Resources.delete_16x16 }, DevExpress.Utils.KeyShortcut.Empty, "Wyczyść");
            editor.Properties.Buttons.Add(clearButton);

            var selectButton = new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false,
                                                new EditorButtonImageOptions { Image = global::PolaDodatkowe.Properties.Resources.Pracownicy }, DevExpress.Utils.KeyShortcut.Empty, "Wybierz pracownika");
            editor.Properties.Buttons.Add(selectButton);

            if (!context.IsPreview)
            {
                // Both buttons share one handler, which branches on which EditorButton instance
                // was pressed.
                editor.ButtonClick += delegate (object sender, ButtonPressedEventArgs args)
                {
                    if (args.Button == selectButton)
                    {
                        using (var frm = new FWyborPracownika())
                        {
                            // The handler is attached before the modal dialog opens. A selection
                            // shows ImieNazwisko and stores the employee's Id with ImieNazwisko as
                            // the Description, and without the event the field is not touched.
                            frm.WyborPracownika += delegate (object s, WyborPracownikaEventArgs e)
                            {
                                editor.Text = e.Pracownik.ImieNazwisko;
                                context.CustomFields[ReferenceInfo.Name].Value = new CommonClasses.PolaDodatkowe.Reference
                                {
                                    Id = e.Pracownik.Id,
                                    Target = CommonClasses.PolaDodatkowe.Enums.ReferenceTarget.Pracownik,
                                    Description = e.Pracownik.ImieNazwisko
                                };
                            };
                            // The dialog's owner is the form containing context.Parent, and the
                            // using block disposes it after it closes.
                            frm.ShowDialog(context.Parent.FindForm());
                        }
                    }
                    else if (args.Button == clearButton)
                    {
                        editor.Text = string.Empty;
                        // The clear button does not null the field; it stores a Reference with the
                        // Pracownik target, a null Id and an empty Description.
                        context.CustomFields[ReferenceInfo.Name].Value = new CommonClasses.PolaDodatkowe.Reference
                        {
                            Id = null,
                            Target = CommonClasses.PolaDodatkowe.Enums.ReferenceTarget.Pracownik,
                            Description = string.Empty
                        };
                    }
                };
            }

            // A configured color is applied; without one the default background stays.
            if (ReferenceInfo.Color.HasValue)
                editor.BackColor = ReferenceInfo.Color.Value;

            var field = context.CustomFields[ReferenceInfo.Name];
            var reference = field.Value as CommonClasses.PolaDodatkowe.Reference;
            editor.EditValue = reference?.Id;
            // The description is written after the Id, so it is what the editor ends up
            // displaying. Both become null when the field holds no Reference.
            editor.Text = reference?.Description;

            field.PropertyChanged += delegate (object sender, System.ComponentModel.PropertyChangedEventArgs args)
            {
                if (args.PropertyName != "Value")
                    return;

                var changedReference = field.Value as CommonClasses.PolaDodatkowe.Reference;
                editor.EditValue = changedReference?.Id;
                editor.Text = changedReference?.Description;
            };

            context.Parent.Controls.Add(editor);
        }
    }
}
