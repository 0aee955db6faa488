// Editor of a sales correction, written for FakturyMain's registration (IEdycjaKorektySprzedazy): no file of the first commit holds it.
using System;
using System.Collections;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.FakturyMarza;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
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


        public void NowaKorektaDoFaktury(int idFaktury)
        {
            var faktura = Faktura.WczytajFakture(idFaktury);
            NowaKorektaDo(faktura.Dokument, faktura.Pozycje, RodzajKorygowanegoDokumentu.Faktura, k => k.IDFakturyDoKorekty = idFaktury);
        }

        public void NowaKorektaDoFakturyMarza(int idFaktury)
        {
            var faktura = FakturaMarza.WczytajFakture(idFaktury);
            NowaKorektaDo(faktura.Dokument, faktura.Pozycje, RodzajKorygowanegoDokumentu.FakturaMarza, k => k.IDFakturyMarzaDoKorekty = idFaktury);
        }

        public void NowaKorektaDoFakturyZaliczkowej(int idFaktury)
        {
            var faktura = FakturaZaliczkowa.DajFaktureZaliczkowa(idFaktury);
            NowaKorektaDo(faktura, faktura.PozycjeFaktury, RodzajKorygowanegoDokumentu.FakturaZaliczkowa, k => k.IDZaliczkiDoKorekty = idFaktury);
        }

        public void NowaKorektaDoFakturyKoncowej(int idFaktury)
        {
            var faktura = FakturaKoncowa.DajFaktureKoncowa(idFaktury);
            NowaKorektaDo(faktura, new object[0], RodzajKorygowanegoDokumentu.FakturaKoncowa, k => k.IDKoncowejDoKorekty = idFaktury);
        }

        public void NowaKorektaDoKorekty(int idKorekty)
        {
            var korekta = KorektaSprzedazy.WczytajKorekte(idKorekty);
            NowaKorektaDo(korekta.Dokument, korekta.PozycjePoKorekcie, korekta.Dokument.RodzajKorygowanegoDokumentu, k => k.IDKorektyDoKorekty = idKorekty);
        }

        /// <summary>
        /// A new correction of a document: its lines stand as the lines before correction and,
        /// paired with them, as the lines after correction that the user edits.
        /// </summary>
        private void NowaKorektaDo(object naglowek, IEnumerable pozycje, RodzajKorygowanegoDokumentu rodzaj, Action<CKorektaSprzedazy> powiaz)
        {
            NowyZDokumentu(naglowek, pozycje);
            Dokument.Dokument.RodzajKorygowanegoDokumentu = rodzaj;
            powiaz(Dokument.Dokument);
            foreach (var po in Dokument.PozycjePoKorekcie)
            {
                var przed = new PozycjaKorekty();
                PrzepiszPola(po, przed);
                przed.Rodzaj = PozycjaKorektyRodzaj.ORYGINAL;
                po.Rodzaj = PozycjaKorektyRodzaj.KOREKTA;
                przed.GuidDoPary = po.Guid;
                po.GuidDoPary = przed.Guid;
                Dokument.PozycjePrzedKorekta.Add(przed);
            }
        }

        /// <summary>The company the licence check looks at.</summary>
        public int IDPodmiotu => Dokument.Dokument.IDPodmiotu;
    }
}
