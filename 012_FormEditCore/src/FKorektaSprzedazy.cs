// Editor of a sales correction, written for FakturyMain's registration (IEdycjaKorektySprzedazy): no file of the first commit holds it.
using System.Collections;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;

namespace FormEditCore
{
    public partial class FKorektaSprzedazy : FormEditCommon.FEdytorDokumentu<KorektaSprzedazy>, IEdycjaKorektySprzedazy, BaseClasses.ILicenceValidableForm
    {
        protected override KorektaSprzedazy Wczytaj(int id) => KorektaSprzedazy.WczytajKorekte(id);
        protected override KorektaSprzedazy Nowy()
        {
            var d = new KorektaSprzedazy();
            d.Dokument.IDPodmiotu = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny.ID;
            return d;
        }
        protected override KorektaSprzedazy Zapisz(KorektaSprzedazy d) => KorektaSprzedazy.ZapiszKorekte(d);
        protected override object Naglowek(KorektaSprzedazy d) => d.Dokument;
        protected override int Id(KorektaSprzedazy d) => d.Dokument.ID;
        protected override IList Pozycje(KorektaSprzedazy d) => d.PozycjePoKorekcie;

        /// <summary>The company the licence check looks at.</summary>
        public int IDPodmiotu => Dokument.Dokument.IDPodmiotu;
    }
}
