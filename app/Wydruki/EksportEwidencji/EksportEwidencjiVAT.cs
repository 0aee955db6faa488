/*
 * Collects the data for a VAT sales register export by querying four sources: sales invoice items,
 * their corrections, advance invoices and final invoices. Each query gets a CFiltrFaktur built
 * from the same caller filter, with contractor filtering off and date and entity filtering on. It
 * then wraps the four results with the filter in an ExportEwidencjaSprzedazyVAT.
 */
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using DatabaseLibraries;

namespace Wydruki.EksportEwidencji
{
    public static class EksportEwidencjiVAT
    {
        public static ExportEwidencjaSprzedazyVAT DajEwidencjeSprzedazyVat(CFiltrEwidencjiSprzedazyVAT filtr)
        {
            // Only this invoice query also takes the retail-invoice option: when
            // UwzglednijFakturyDetaliczne is true it uses StatusDetaliczny.Domyslnie, otherwise
            // Nie.
            var faktury = new NavBDPozycjeFakturSprzedazy();
            // Date strips the time of day, so the range bounds are midnight of the chosen days.
            faktury.SetFilter(new CFiltrFaktur()
            {
                StatusDatyOdDo = Status.TakDomyslnie,
                StatusPodmiot = Status.TakDomyslnie,
                StatusKontrahent = Status.Nie,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty =
                    filtr.DataRejestruVAT,
                StatusDetaliczny = filtr.UwzglednijFakturyDetaliczne
                    ? StatusDetaliczny.Domyslnie
                    : StatusDetaliczny.Nie,
                StatusZaksiegowania = filtr.StatusZaksiegowania,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS
            });
            // The page size is set to int.MaxValue before FirstPage, so that single call is not
            // cut off at a smaller page size; the other three sources do the same.
            faktury.PageSize = int.MaxValue;
            var fakturyDane = faktury.FirstPage();

            var korekty = new NavBDKorektyFakturSprzedazy(string.Empty);
            korekty.SetFilter(new CFiltrFaktur()
            {
                StatusDatyOdDo = Status.TakDomyslnie,
                StatusPodmiot = Status.TakDomyslnie,
                StatusKontrahent = Status.Nie,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusZaksiegowania = filtr.StatusZaksiegowania,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS
            });
            korekty.PageSize = int.MaxValue;
            var korektyDane = korekty.FirstPage();

            var fzaliczkowe = new NavBDFakZalFakturaZaliczkowa(string.Empty);
            fzaliczkowe.SetFilter(new CFiltrFaktur()
            {
                StatusDatyOdDo = Status.TakDomyslnie,
                StatusPodmiot = Status.TakDomyslnie,
                StatusKontrahent = Status.Nie,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusZaksiegowania = filtr.StatusZaksiegowania,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS
            });
            fzaliczkowe.PageSize = int.MaxValue;
            var fzaliczkowaDane = fzaliczkowe.FirstPage();

            var ffkoncowe = new NavBDFakZalFakturaKoncowa(string.Empty);
            ffkoncowe.SetFilter(new CFiltrFaktur()
            {
                StatusDatyOdDo = Status.TakDomyslnie,
                StatusPodmiot = Status.TakDomyslnie,
                StatusKontrahent = Status.Nie,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusZaksiegowania = filtr.StatusZaksiegowania,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS
            });
            ffkoncowe.PageSize = int.MaxValue;
            var ffkoncoweDane = ffkoncowe.FirstPage();

            // The four result sets keep their order in the constructor arguments: items,
            // corrections, advance invoices, final invoices.
            return new ExportEwidencjaSprzedazyVAT(fakturyDane, korektyDane, fzaliczkowaDane, ffkoncoweDane, filtr);
        }
    }
}
