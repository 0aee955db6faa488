using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dalbeno.Jpk.Common.DocumentModel;

namespace FormEditCommon.JPK {
    /// <summary>
    /// The JPK editors' window of the document's field errors: the validation window listing
    /// them, with a button that saves the document despite them (OK); closing it (Cancel) goes
    /// back to the editor.
    /// </summary>
    public class FWynikWalidacjiPolJPK : FWalidacjaJPK {
        public FWynikWalidacjiPolJPK() {
            Text = "Błędy pól JPK";
            var zapiszButton = new DevExpress.XtraEditors.SimpleButton {
                Text = "Zapisz mimo błędów",
                Size = new System.Drawing.Size(140, 23),
                Anchor = AnchorStyles.Bottom | AnchorStyles.Left,
                DialogResult = DialogResult.OK
            };
            zapiszButton.Location = new System.Drawing.Point(12, ClientSize.Height - zapiszButton.Height - 12);
            Controls.Add(zapiszButton);
        }

        public void SetErrorMessages(IEnumerable<string> errorMessages) {
            var result = new JpkValidationResult();
            result.Errors.AddRange(errorMessages.ToList());
            SetValidationResult(result);
        }
    }
}
