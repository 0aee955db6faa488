// Editor of a margin invoice, written for FakturyMain's registration (IEdycjaFakturyMarza): no file of the first commit holds it.
using System.Collections;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.FakturyMarza;

namespace FormEditInvoice
{
    public partial class FEdycjaFakturyMarza : FormEditCommon.FEdytorDokumentu<FakturaMarza>, IEdycjaFakturyMarza, BaseClasses.ILicenceValidableForm
    {
        protected override FakturaMarza Wczytaj(int id) => FakturaMarza.WczytajFakture(id);
        protected override FakturaMarza Nowy()
        {
            var d = new FakturaMarza();
            d.Dokument.IDPodmiotu = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny.ID;
            return d;
        }
        protected override FakturaMarza Zapisz(FakturaMarza d) => FakturaMarza.ZapiszFakture(d);
        protected override object Naglowek(FakturaMarza d) => d.Dokument;
        protected override int Id(FakturaMarza d) => d.Dokument.ID;
        protected override IList Pozycje(FakturaMarza d) => d.Pozycje;

        /// <summary>The company the licence check looks at.</summary>
        public int IDPodmiotu => Dokument.Dokument.IDPodmiotu;
    }
}
