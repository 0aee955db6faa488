/*
 * Holds one document row's values as plain settable properties with no logic of its own. Each
 * property reads and writes its own backing field directly, so a caller creates the object with
 * the parameterless constructor and then fills it property by property.
 */
namespace FormMain.Tabs.Kontrahenci
{
    public class BalanceDocument
    {
        private System.DateTime dataWystawienia;
        /// <summary>
        /// Stored as given rather than computed from TerminZaplaty and the current date.
        /// </summary>
        private int dniPoTerminie;
        private int id;
        private int idKontrahenta;
        private int idPodmiotu;
        private string numerDokumentu;
        /// <summary>
        /// Nothing here keeps this equal to WartoscBrutto minus WartoscZaplacona, so the code
        /// filling the object must set all three consistently.
        /// </summary>
        private decimal pozostaloDoZaplaty;
        private int rowId;
        private System.DateTime terminZaplaty;
        private string typ;
        private string walutaSymbol;
        private decimal wartoscBrutto;
        private decimal wartoscZaplacona;
        /// <summary>
        /// Leaves strings null, dates at DateTime.MinValue and numbers at zero until they are set.
        /// </summary>
        public BalanceDocument() { }
        public System.DateTime DataWystawienia { get => dataWystawienia; set => dataWystawienia = value; }
        public int DniPoTerminie { get => dniPoTerminie; set => dniPoTerminie = value; }
        public int ID { get => id; set => id = value; }
        public int IDKontrahenta { get => idKontrahenta; set => idKontrahenta = value; }
        public int IDPodmiotu { get => idPodmiotu; set => idPodmiotu = value; }
        public string NumerDokumentu { get => numerDokumentu; set => numerDokumentu = value; }
        public decimal PozostaloDoZaplaty { get => pozostaloDoZaplaty; set => pozostaloDoZaplaty = value; }
        public int RowID { get => rowId; set => rowId = value; }
        public System.DateTime TerminZaplaty { get => terminZaplaty; set => terminZaplaty = value; }
        public string Typ { get => typ; set => typ = value; }
        public string WalutaSymbol { get => walutaSymbol; set => walutaSymbol = value; }
        public decimal WartoscBrutto { get => wartoscBrutto; set => wartoscBrutto = value; }
        public decimal WartoscZaplacona { get => wartoscZaplacona; set => wartoscZaplacona = value; }
    }
}
