using System;
using System.Collections.Generic;
using System.Data;
using BaseClasses.Helpers;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;

namespace FormMain.Dialogi
{
    /// <summary>
    /// The lines of the orders issued in a period, with each order's stage of completion.
    /// </summary>
    public class FZestawieniePozycjiZlecen : FZestawieniePozycjiDokumentow
    {
        public FZestawieniePozycjiZlecen()
            : base("Zestawienie pozycji zleceń")
        {
        }

        protected override List<PozycjaZestawieniaDokumentow> WczytajPozycje(DateTime dateFrom, DateTime dateTo)
        {
            var pozycje = new List<PozycjaZestawieniaDokumentow>();
            using (var zlecenia = new NavBDZlecenia(false))
            {
                foreach (DataRow row in zlecenia.AllDataRows())
                {
                    var zlecenie = Zlecenie.WczytajZlecenie(DataGettingHelper.ToInt(row["id"]));
                    if (zlecenie.Dokument.DataWystawienia.Date < dateFrom || zlecenie.Dokument.DataWystawienia.Date > dateTo)
                        continue;
                    foreach (var pozycja in zlecenie.Pozycje)
                        pozycje.Add(new PozycjaZestawieniaZlecen
                        {
                            RodzajDokumentu = "Zlecenie",
                            IdDokumentu = zlecenie.Dokument.ID,
                            IdKontrahenta = zlecenie.Dokument.IDKontrahenta,
                            NumerDokumentu = zlecenie.Dokument.NrDokumentu,
                            NazwaKontrahenta = zlecenie.Dokument.NabywcaNazwa,
                            DataWystawienia = zlecenie.Dokument.DataWystawienia,
                            EtapRealizacji = zlecenie.Dokument.EtapRealizacji,
                            NazwaTowaru = pozycja.NazwaTowaru,
                            Ilosc = pozycja.Ilosc,
                            Jednostka = pozycja.Jednostka,
                            CenaNetto = pozycja.CenaNetto,
                            WartoscNetto = pozycja.WartoscNetto,
                            WartoscBrutto = pozycja.WartoscBrutto
                        });
                }
            }
            return pozycje;
        }
    }
}
