// Editor of an employee, written for FakturyMain's registration (IEdycjaPracownika): no file of the first commit holds it.
using System.Collections;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.Pracownicy;

namespace FormEditCommon
{
    public partial class FEdycjaPracownika : FormEditCommon.FEdytorDokumentu<Pracownik>, IEdycjaPracownika
    {
        protected override Pracownik Wczytaj(int id) => Pracownik.WczytajPracownika(id);
        protected override Pracownik Nowy() => new Pracownik();
        protected override Pracownik Zapisz(Pracownik d) => Pracownik.ZapiszPracownika(d);
        protected override object Naglowek(Pracownik d) => d.Dokument;
        protected override int Id(Pracownik d) => d.Dokument.Id;
    }
}
