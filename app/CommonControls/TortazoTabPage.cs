/*
 * A tab page that can hold a Guid and a reference to a nested form. Its handlers read and write
 * these directly, with no extra logic.
 */
using System;
using System.ComponentModel;
using CommonClasses.Interfaces;
using DevExpress.XtraTab;

namespace CommonControls
{
    public class TortazoTabPage : XtraTabPage
    {
        private Guid _guid;
        private INestedableForm _nestedableForm;

        public TortazoTabPage()
        {
        }

        /// <summary>
        /// Both properties are hidden from the property grid and kept out of designer
        /// serialization. They can only be assigned in code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Guid Guid
        {
            get => _guid;
            set => _guid = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public INestedableForm NestedForm
        {
            get => _nestedableForm;
            set => _nestedableForm = value;
        }
    }
}
