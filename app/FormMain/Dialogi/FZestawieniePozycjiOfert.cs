using System;
using System.Collections.Generic;
using System.Data;
using BaseClasses.Helpers;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Oferty;

namespace FormMain.Dialogi
{
    /// <summary>
    /// The lines of the offers created in a period.
    /// </summary>
    public class FZestawieniePozycjiOfert : FZestawieniePozycjiDokumentow
    {
        public FZestawieniePozycjiOfert()
            : base("Zestawienie pozycji ofert")
        {
        }

        protected override List<PozycjaZestawieniaDokumentow> WczytajPozycje(DateTime dateFrom, DateTime dateTo)
        {
            var pozycje = new List<PozycjaZestawieniaDokumentow>();
            using (var oferty = new NavBDOferty(false, false))
            {
                foreach (DataRow row in oferty.AllDataRows())
                {
                    var oferta = Oferta.WczytajOferte(DataGettingHelper.ToInt(row["bo_id_oferty"]));
                    if (oferta.Dokument.DataUtworzenia.Date < dateFrom || oferta.Dokument.DataUtworzenia.Date > dateTo)
                        continue;
                    foreach (var pozycja in oferta.Pozycje)
                        pozycje.Add(new PozycjaZestawieniaDokumentow
                        {
                            RodzajDokumentu = "Oferta",
                            IdDokumentu = oferta.Dokument.ID,
                            IdKontrahenta = oferta.Dokument.IDKontrahenta ?? 0,
                            NumerDokumentu = oferta.Dokument.NrDokumentu,
                            NazwaKontrahenta = oferta.Dokument.KontrahentNazwa,
                            DataWystawienia = oferta.Dokument.DataUtworzenia,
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
