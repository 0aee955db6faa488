namespace BaseClasses.Models
{
    /// <summary>
    /// A document that carries the seller's bank account, in both the old and the new form.
    /// </summary>
    public interface IDokumentRachunekBankowy : IDokumentKontoNowe, IDokumentKontoStare
    {
    }
}
