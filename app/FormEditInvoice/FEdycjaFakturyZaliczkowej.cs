// Editor of an advance invoice, written for FakturyMain's registration (IEdycjaFakturyZaliczkowej): no file of the first commit holds it.
using System.Collections;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;

namespace FormEditInvoice
{
    public partial class FEdycjaFakturyZaliczkowej : FormEditCommon.FEdytorDokumentu<CFakturaZaliczkowa>, IEdycjaFakturyZaliczkowej, BaseClasses.ILicenceValidableForm
    {
        protected override CFakturaZaliczkowa Wczytaj(int id) => FakturaZaliczkowa.DajFaktureZaliczkowa(id);
        protected override CFakturaZaliczkowa Nowy() => new CFakturaZaliczkowa();
        protected override CFakturaZaliczkowa Zapisz(CFakturaZaliczkowa d) => FakturaZaliczkowa.ZapiszFakture(d);
        protected override object Naglowek(CFakturaZaliczkowa d) => d;
        protected override int Id(CFakturaZaliczkowa d) => d.ID;
        protected override IList Pozycje(CFakturaZaliczkowa d) => d.PozycjeFaktury;


        /// <summary>A new advance invoice of the order: its lines stand as the order the advance is split over.</summary>
        public void NowaZaliczkaDoZamowienia(System.Guid guidZamowienia)
        {
            DocumentNew();
            var zamowienie = Zamowienie.DajZamowienie(guidZamowienia);
            Dokument.GuidZamowienia = guidZamowienia;
            Dokument.Zamowienie = zamowienie;
            Dokument.IDKontrahenta = zamowienie.IDKontrahenta;
            Dokument.IDPodmiotu = zamowienie.IDPodmiotu;
            Dokument.ZamowienieDoZaliczki = new CZamowienieDoZalKon { LiczOdCenBrutto = zamowienie.LiczOdCenBrutto };
            Dokument.ZamowienieDoZaliczki.DodajPozycje(zamowienie.Pozycje);
            Pokaz(Dokument);
        }


        public void UtworzFaktureDoZlecenia(int idZlecenia)
        {
            var zlecenie = DatabaseLibraries.DatabaseObjectProvider.Zlecenia.Zlecenie.WczytajZlecenie(idZlecenia);
            ZaliczkaDo(zlecenie.Dokument.IDKontrahenta, zlecenie.Dokument.IDPodmiotu, zlecenie.Dokument.LiczOdCenBrutto, zlecenie.Pozycje);
        }

        public void UtworzFaktureDoProformy(int idProformy)
        {
            var proforma = DatabaseLibraries.DatabaseObjectProvider.FakturyProforma.FakturaProforma.WczytajFakture(idProformy);
            ZaliczkaDo(proforma.Dokument.IDKontrahenta, proforma.Dokument.IDPodmiotu, proforma.Dokument.LiczOdCenBrutto, proforma.Pozycje);
        }


        /// <summary>The KP payments taken for the proforma stand as the advance's payments, and the advance is their sum.</summary>
        public void WczytajDokumentyKPZProformy(int idProformy)
        {
            using (var bdKP = new DatabaseLibraries.NavBDDokumentyKP())
            {
                foreach (System.Data.DataRow row in bdKP.GetRows("IDProformy", idProformy).Tables[0].Rows)
                {
                    var kp = DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW.DokumentKP.ReadRow(row);
                    if (kp.Usuniety) continue;
                    Dokument.PlatnosciZaliczkowe.Add(new CZaliczkaPlatnoscZaliczkowa
                    {
                        Guid = System.Guid.NewGuid(),
                        NumerKolejny = Dokument.PlatnosciZaliczkowe.Count + 1,
                        Tytul = kp.TytulWplaty,
                        NrDokumentu = kp.NrDokumentu,
                        DataWystawienia = kp.DataWplaty,
                        DataPlatnosci = kp.DataWplaty,
                        WartoscBrutto = kp.Wartosc,
                        WalutaSymbol = kp.SymbolWaluty,
                        WalutaKurs = kp.KursWaluty
                    });
                    Dokument.ZaliczkaBrutto += kp.Wartosc;
                }
            }
            Pokaz(Dokument);
        }

        /// <summary>A new advance invoice split over the lines of another document.</summary>
        private void ZaliczkaDo(int idKontrahenta, int idPodmiotu, bool liczOdCenBrutto, IEnumerable pozycje)
        {
            DocumentNew();
            Dokument.IDKontrahenta = idKontrahenta;
            Dokument.IDPodmiotu = idPodmiotu;
            Dokument.ZamowienieDoZaliczki = new CZamowienieDoZalKon { LiczOdCenBrutto = liczOdCenBrutto };
            foreach (var zrodlo in pozycje)
            {
                var pozycja = new CZamowieniePozycja();
                PrzepiszPola(zrodlo, pozycja);
                Dokument.ZamowienieDoZaliczki.DodajPozycje(new[] { pozycja });
            }
            Pokaz(Dokument);
        }

        /// <summary>The company the licence check looks at.</summary>
        public int IDPodmiotu => Dokument.IDPodmiotu;
    }
}
