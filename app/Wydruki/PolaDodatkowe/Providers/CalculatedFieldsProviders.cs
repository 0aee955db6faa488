/*
 * Each provider class is bound to one printable document type and, in its constructor, lists
 * through AddFieldsFor calls which PolaDodatkoweTypDokumentu field sets apply to that document and
 * where in the document object they are found. Called with only an enum value, AddFieldsFor
 * targets the document itself. With one type argument, a lambda picks a nested description object.
 * With two, one lambda picks a collection of positions and a second picks a description from each
 * position.
 */
using System.Linq.Expressions;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;
using Wydruki.PolaDodatkowe;

namespace Wydruki.PolaDodatkowe.Providers
{
    /// <summary>
    /// Apka odwołuje się do metod tych klas za pomocą refleksji, więc ostrzeżenia podpowiadające zaoszczędzenie kilku
    /// znaków są mylące.
    /// </summary>
#pragma warning disable IDE0060 // Remove unused parameter
    public class TowarCalculatedFieldsProvider : CalculatedFieldsProvider<Towar>
    {
        public TowarCalculatedFieldsProvider()
        {
            // A product has no nested descriptions, so the only field set attached is the one for
            // the product itself.
            AddFieldsFor(PolaDodatkoweTypDokumentu.Towar);
        }
    }

    public class OfertaCalculatedFieldsProvider : CalculatedFieldsProvider<Oferta>
    {
        public OfertaCalculatedFieldsProvider()
        {
            AddFieldsFor(PolaDodatkoweTypDokumentu.Oferta);
            // The lambda is a selector into the offer, so contractor fields are tied to the
            // DaneKontrahenta object rather than to the offer.
            AddFieldsFor<OpisKontrahenta>(doc => doc.DaneKontrahenta, PolaDodatkoweTypDokumentu.Kontrahent);
            AddFieldsFor<OpisPracownika>(doc => doc.DanePracownika, PolaDodatkoweTypDokumentu.Pracownik);
            // Product fields are reached per position: first the PozycjeWyceny collection, then
            // each position's _OpisTowaru.
            AddFieldsFor<PozycjaWyceny, OpisTowaru>(doc => doc.PozycjeWyceny, pozycja => pozycja._OpisTowaru, PolaDodatkoweTypDokumentu.Towar);
        }
    }

    public class ParagonCalculatedFieldsProvider : CalculatedFieldsProvider<Paragon>
    {
        public ParagonCalculatedFieldsProvider()
        {
            AddFieldsFor(PolaDodatkoweTypDokumentu.Paragon);
            AddFieldsFor<PozycjaWyceny, OpisTowaru>(doc => doc.PozycjeParagonu, pozycja => pozycja._OpisTowaru, PolaDodatkoweTypDokumentu.Towar);
        }
    }

    public class ProjektCalculatedFieldsProvider : CalculatedFieldsProvider<Projekt>
    {
        public ProjektCalculatedFieldsProvider()
        {
            // Here the contractor set comes before the document's own set, while most providers
            // here list the document's own set first.
            AddFieldsFor<OpisKontrahenta>(doc => doc.DaneKontrahenta, PolaDodatkoweTypDokumentu.Kontrahent);
            AddFieldsFor(PolaDodatkoweTypDokumentu.Projekt);
        }
    }

    public class WezwanieCalculatedFieldsProvider : CalculatedFieldsProvider<Wezwanie>
    {
        public WezwanieCalculatedFieldsProvider()
        {
            AddFieldsFor(PolaDodatkoweTypDokumentu.WezwanieDoZaplaty);
            AddFieldsFor<OpisKontrahenta>(doc => doc.DaneKontrahenta, PolaDodatkoweTypDokumentu.Kontrahent);
            AddFieldsFor<OpisPracownika>(doc => doc.DanePracownika, PolaDodatkoweTypDokumentu.Pracownik);
        }
    }

    public class RachunekCalculatedFieldsProvider : CalculatedFieldsProvider<Rachunek>
    {
        public RachunekCalculatedFieldsProvider()
        {
            AddFieldsFor(PolaDodatkoweTypDokumentu.Rachunek);
            AddFieldsFor<OpisKontrahenta>(doc => doc.DaneKontrahenta, PolaDodatkoweTypDokumentu.Kontrahent);
            // Invoice lines use the PozycjaRachunku position type, unlike the PozycjaWyceny
            // positions in offers, receipts and orders.
            AddFieldsFor<PozycjaRachunku, OpisTowaru>(doc => doc.PozycjeRachunku, pozycja => pozycja._OpisTowaru, PolaDodatkoweTypDokumentu.Towar);
        }
    }

    public class ZamowienieCalculatedFieldsProvider : CalculatedFieldsProvider<Zamowienie>
    {
        public ZamowienieCalculatedFieldsProvider()
        {
            // This provider has no AddFieldsFor call for the order type itself, only for its
            // contractor and its positions.
            AddFieldsFor<OpisKontrahenta>(doc => doc.DaneKontrahenta, PolaDodatkoweTypDokumentu.Kontrahent);
            AddFieldsFor<PozycjaWyceny, OpisTowaru>(doc => doc.PozycjeZamowienia, pozycja => pozycja._OpisTowaru, PolaDodatkoweTypDokumentu.Towar);
        }
    }

    public class ZamowienieTowarowCalculatedFieldsProvider : CalculatedFieldsProvider<ZamowienieTowarow>
    {
        public ZamowienieTowarowCalculatedFieldsProvider()
        {
            AddFieldsFor(PolaDodatkoweTypDokumentu.ZamowienieTowaru);
            // Supplier data is described with the contractor field set, selected from DaneDostawcy
            // instead of DaneKontrahenta.
            AddFieldsFor<OpisKontrahenta>(doc => doc.DaneDostawcy, PolaDodatkoweTypDokumentu.Kontrahent);
            AddFieldsFor<PozycjaWyceny, OpisTowaru>(doc => doc.PozycjeZamowienia, pozycja => pozycja._OpisTowaru, PolaDodatkoweTypDokumentu.Towar);
        }
    }

    public class ZlecenieCalculatedFieldsProvider : CalculatedFieldsProvider<Zlecenie>
    {
        public ZlecenieCalculatedFieldsProvider()
        {
            AddFieldsFor(PolaDodatkoweTypDokumentu.Zlecenie);
            AddFieldsFor<OpisKontrahenta>(doc => doc.DaneKontrahenta, PolaDodatkoweTypDokumentu.Kontrahent);
            AddFieldsFor<PozycjaWyceny, OpisTowaru>(doc => doc.PozycjeWyceny, pozycja => pozycja._OpisTowaru, PolaDodatkoweTypDokumentu.Towar);
        }
    }
#pragma warning restore IDE0060 // Remove unused parameter
}
