namespace Dalbeno.Jpk.Vat3.DocumentModel
{
    /// <summary>
    /// The JPK_VAT(3) document's after-map step on the subject.
    /// </summary>
    public static class JpkInfo
    {
        /// <summary>
        /// JPK_VAT(3) names its subject by NIP, full name and e-mail only: it has no natural-person
        /// part and no MP code, so there is nothing to complete.
        /// </summary>
        public static void EnsureMpKodu(object osobaFizyczna)
        {
        }
    }
}
