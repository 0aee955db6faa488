namespace FormEditCommon.JPK {
    /// <summary>
    /// The JPK editors' window of field errors before a save (OK goes on saving): the validation
    /// result window, with its SetErrorMessages.
    /// </summary>
    public class FWynikWalidacjiPolJPK : KSeF.FWynikWalidacjiKSeF {
        public FWynikWalidacjiPolJPK() {
            Text = "Walidacja pól JPK";
        }
    }
}
