namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Print model of an advance invoice: the order it is for, the advance itself, the earlier
    /// advances and the settlement totals (filled by DataSourceFactory.CreateDataSource).
    /// </summary>
    [CalculatedFieldsProvider(typeof(Wydruki.PolaDodatkowe.Providers.FakturaZaliczkowaCalculatedFieldsProvider))]
    public class FakturaZaliczkowa : BaseDataModel, IKSeFDokument, IZrodloEtykiet
    {
        public Zamowienie Zamowienie { get; set; }

        public Zaliczka Zaliczka { get; set; }

        public List<Zaliczka> PoprzednieZaliczki { get; set; }

        public decimal SumaZamowienia { get; set; }

        public decimal SumaZaliczek { get; set; }

        public decimal SumaDoZaplaty { get; set; }

        public DateTime DataDuplikatu { get; set; }

        public string KSeFNumerDokumentu { get; set; }

        public DateTime? KSeFDataWystawienia { get; set; }

        public string KSeFLinkWeryfikacyjny { get; set; }

        public List<OpisEtykiety> EtykietyTowarow { get; set; }

        public List<OpisEtykietyIlosciowo> EtykietyTowarowZbiorcze { get; set; }
    }
}
