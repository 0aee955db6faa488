/*
 * Provides a two-column view, receipt id and subject id, over the table named by
 * StronicowanieZapytania.LogFeedZtable. Its SetFilter builds the WHERE text in the same way as the
 * receipt view: it appends the fragments for each active part, always appends Blokada, then trims,
 * substitutes and strips the prefix. It adds a choice between issue date and register date, and an
 * OSS part.
 */
using System;
using BaseClasses.Filters;
using BaseClasses.Enums;

namespace DatabaseLibraries
{
    public class NavBDParagonyID : BaseNavigable
    {
        public NavBDParagonyID()
            : base(StronicowanieZapytania.LogFeedZtable, Parok.Firma.PoleIdtabParagony, String.Empty)
        {
            AddColumn(Parok.Firma.PoleIdtabParagony, System.Data.SqlDbType.Int, false, null, null);
            AddColumn(Parok.Firma.PoleIdpodmParagony, System.Data.SqlDbType.Int, false, null, null);
        }

        public void SetFilter( CFiltrParagon filtr )
        {
            var filter = String.Empty;

            if ( filtr.StatusDatyOdDo == Filtr.Status.Aktywny )
            {
                // The date range is used only for the two listed date kinds; any other
                // WyborWedlugDaty adds no date condition even when the range is active.
                if ( filtr.WyborWedlugDaty == DataRejestruVAT.DataWystawieniaParagonu )
                {
                    filter += StronicowanieZapytania.WstawDataOdDo;
                    filter += StronicowanieZapytania.WhereKlauzula;
                    SetUserParameter(Parok.Parametr.DataOdWystawienia, filtr.DataOd.Date);
                    // The upper bound is midnight at the start of the day after DataDo, so the
                    // whole of that last day falls inside the range.
                    SetUserParameter(Parok.Parametr.DataDoWystawienia, filtr.DataDo.Date.AddDays(1));
                }
                else if ( filtr.WyborWedlugDaty == DataRejestruVAT.DataRejestru )
                {
                    filter += StronicowanieZapytania.WstawDataOdDoRejVatu;
                    filter += StronicowanieZapytania.WhereRejestruVat;
                    SetUserParameter(Parok.Parametr.DataOdRejestru, filtr.DataOd.Date);
                    SetUserParameter(Parok.Parametr.DataDoRejestru, filtr.DataDo.Date.AddDays(1));
                }
            }

            if ( filtr.StatusPodmiot == Filtr.Status.Aktywny )
            {
                filter += StronicowanieZapytania.IdPodmiotu + filtr.IdPodmiotu;
            }


            if ( filtr.StatusUzytkownik == Filtr.Status.Aktywny )
            {
                filter += StronicowanieZapytania.IdUzytkownika + filtr.IdUzytkownika;
            }

            if ( filtr.StatusBlokada == Filtr.Status.Aktywny )
            {
                if ( filtr.Blokada == Filtr.Blokada.Odblokowane )
                {
                    filter += StronicowanieZapytania.FiltrBlokada;
                }

                if ( filtr.Blokada == Filtr.Blokada.Zablokowane )
                {
                    filter += StronicowanieZapytania.FiltrZablokowane;
                }
            }

            if ( filtr.StatusProceduraOSS == Filtr.Status.Aktywny )
            {
                // The inner else-if always holds once the first test fails, so an active OSS
                // filter always adds exactly one of the two fragments.
                if ( filtr.ProceduraOSS)
                {
                    filter += StronicowanieZapytania.FiltrPodatkowaOss;
                }
                else if(!filtr.ProceduraOSS)
                {
                    filter += StronicowanieZapytania.FiltrNiepodatkowaOss;
                }

            }

            filter += StronicowanieZapytania.Blokada;
            filter = filter.Trim().Replace( StronicowanieZapytania.FiltrSzukanyCiag, StronicowanieZapytania.FiltrZastepczyCiag );

            if ( filter.StartsWith( StronicowanieZapytania.FiltrPrefiks ) )
            {
                // As in the receipt view, four characters are cut off, which ties this count to
                // the length of FiltrPrefiks.
                filter = filter.Substring( 4 );
            }

            SetFilter( filter );
        }


    }
}
