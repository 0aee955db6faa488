namespace FormEditCommon.JPK
{
    /// <summary>
    /// The JPK editors' window of field errors (SetErrorMessages, then OK lets the form count as
    /// valid): the KSeF validation result window, which shows a list of error messages the same way.
    /// </summary>
    public class FWynikWalidacjiPolJPK : KSeF.FWynikWalidacjiKSeF
    {
    }
}
