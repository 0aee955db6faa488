/*
 * Builds the row filter for the advance invoice navigation list from a CFiltrFaktur and passes it
 * to BaseNavigable. The constructor registers three integer columns, the first named by the base's
 * second argument. SetFilter first clears the user parameters and then appends fragments for the
 * date, contractor, entity, user, lock and OSS criteria. It finishes the text with the same trim,
 * replace and prefix cut steps before calling base.SetFilter.
 */
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using System;
using System.Data.SqlTypes;
using System.Data;
using m = Main.Main;

namespace DatabaseLibraries
{

    /// <summary>
    /// Obsługa bazy danych faktury zaliczkowych
    /// </summary>
    public class NavBDFakturyZaliczkoweID : BaseNavigable
    {

        public NavBDFakturyZaliczkoweID() : base(m.a(-602159384), m.a(-602177710), "")
        {

            AddColumn(m.a(-602177710), SqlDbType.Int, false);
            AddColumn(m.a(-602177999), SqlDbType.Int, false);
            AddColumn(m.a(-602177938), SqlDbType.Int, false);
        }

        /// <summary>
        /// Ustawia filtr
        /// </summary>
        public void SetFilter(CFiltrFaktur filtr)
        {
            // Clearing first keeps parameters bound by an earlier call from carrying over into
            // this filter.
            ClearUserParameters();

            string filtrt = "";

            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                // Both date parameters are bound before the date kind is checked, so they are set
                // even when WyborWedlugDaty matches neither branch and no date fragment is added.
                SetUserParameter(m.a(-602008733), filtr.DataOd.Date);
                SetUserParameter(m.a(-602008717), filtr.DataDo.Date.AddDays(1));

                if (filtr.WyborWedlugDaty == DataRejestruVAT.DataWystawienia)
                {
                    filtrt += m.a(-601962012);
                    filtrt += m.a(-601962181);
                }
                else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataRejestruVAT)
                {
                    filtrt += m.a(-601962353);
                    filtrt += m.a(-601962303);
                }

            }

            if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                filtrt += m.a(-601962472) + filtr.IdKontrahenta;
            }

            if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                filtrt += m.a(-601962405) + filtr.IdPodmiotu;
            }

            if (filtr.StatusUzytkownik == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                filtrt += m.a(-601962599) + filtr.IdUzytkownika;
            }

            if (filtr.StatusBlokada == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                if (filtr.Blokada == Filtr.Blokada.Off)
                {
                    filtrt += m.a(-601962531);
                }

                if (filtr.Blokada == Filtr.Blokada.On)
                {
                    filtrt += m.a(-601962746);
                }
            }

            if (filtr.StatusProceduraOSS == Filtr.Status.Aktywny)
            {                

                // Once the OSS criterion is active, one fragment or the other is always added,
                // depending on the flag.
                if (filtr.ProceduraOSS)
                {
                    filtrt += m.a(-601962677);
                }
                else
                {
                    filtrt += m.a(-601962871);
                }
            }

            filtrt += m.a(-601962995);
            filtrt = filtrt.Trim().Replace(m.a(-602178773), m.a(-602178782));

            if (filtrt.StartsWith(m.a(-602178758)))
            {
                // The fixed four character cut assumes the tested prefix is four characters long.
                filtrt = filtrt.Substring(4);
            }

            base.SetFilter(filtrt);
        }
    }
}
