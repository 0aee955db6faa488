using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Ksef.DocumentModel.DocumentModel;

namespace FormEditCommon.JPK {
    /// <summary>
    /// The JPK documents' validation window (FDokumentyJPK): the schema-validation window,
    /// showing a JPK document's errors.
    /// </summary>
    public class FWalidacjaJPK : KSeF.FWalidacjaSchematuKSeF {
        public FWalidacjaJPK() {
            Text = "Walidacja JPK";
        }

        public void SetValidationResult(JpkValidationResult result) {
            base.SetValidationResult(new XmlSchemaValidationResult {
                Errors = result.Errors.Select(error => new XmlSchemaValidationMessage { Message = error }).ToList()
            });
        }
    }
}
