/*
 * Builds a print data model of personal-data records from a list of contractor objects. The
 * constructor walks the contractors in order and creates one entry for each, copying its
 * processing purpose, data source, person category, user stamp, consent flags and consent dates.
 * It then fills that entry's list of data recipients. Boolean flags become one of two resource
 * strings, while dates are copied unchanged.
 */
using System;
using System.Collections.Generic;
using BaseClasses.Database;
using Wydruki.Projektowanie;
using Wydruki.PolaDodatkowe.Providers;
using DevExpress.XtraReports.UI;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    [CalculatedFieldsProvider(typeof(DaneOsoboweCalculatedFieldsProvider))]
    public class DaneOsobowe : BaseDataModel
    {
        /// <summary>
        /// Starts as an empty list so the constructor can add to it at once, and an empty input
        /// list leaves it empty rather than null.
        /// </summary>
        private List<PozycjaDanychOsobowych> pozycje = new List<Modele.Dokumenty.PozycjaDanychOsobowych>();

        public DaneOsobowe( List<CKontrahent> kontrahenci )
        {
            // Maps a flag to one of two resource strings, true picking the first id and false the
            // second; every consent and withdrawal flag below goes through it.
            Func<bool, string> fn = delegate(bool val) { return val ? ResourceStrings.GetString(1740385714) : ResourceStrings.GetString(1740385720); };

            foreach ( var kontrahent in kontrahenci )
            {
                var poz = new PozycjaDanychOsobowych
                    {
                        Kontrahent = new OpisKontrahenta( kontrahent ),
                        CelPrzetwarzania = kontrahent.DOS_CelPrzetwarzania,
                        ZrodloPozyskania = kontrahent.DOS_ZrodloPozyskania,
                        KategoriaOsoby = kontrahent.DOS_KategoriaOsoby,

                        UzytkownikID = kontrahent.DCUserID.ToString(),
                        UzytkownikNazwa = kontrahent.DCUserName,
                        UzytkownikData = kontrahent.DCDate,

                        ZgodaNaMarketing = fn(kontrahent.DOS_ZgodaNaMarketing),
                        ZgodaNaPrzetwarzanie = fn(kontrahent.DOS_ZgodaNaPrzetwarzanie),
                        ZgodaNaPrzekazywanie = fn(kontrahent.DOS_ZgodaNaPrzekazywanie),
                        OdwolanieZgodyNaMarketing = fn(kontrahent.DOS_OdwolanieZgodyNaMarketing),
                        OdwolanieZgodyNaPrzetwarzanie = fn(kontrahent.DOS_OdwolanieZgodyNaPrzetwarzanie),
                        OdwolanieZgodyNaPrzekazywanie = fn(kontrahent.DOS_OdwolanieZgodyNaPrzekazywanie),

                        DataZgodyNaMarketing = kontrahent.DOS_ZgodaNaMarketingData,
                        DataZgodyNaPrzetwarzanie = kontrahent.DOS_ZgodaNaPrzetwarzanieData,
                        DataZgodyNaPrzekazywanie = kontrahent.DOS_ZgodaNaPrzekazywanieData,

                        DataOdwolaniaZgodyNaMarketing = kontrahent.DOS_OdwolanieZgodyNaMarketingData,
                        DataOdwolaniaZgodyNaPrzetwarzanie = kontrahent.DOS_OdwolanieZgodyNaPrzetwarzanieData,
                        DataOdwolaniaZgodyNaPrzekazywanie = kontrahent.DOS_OdwolanieZgodyNaPrzekazywanieData,
                    };

                // Each entry gets its own new list, so one contractor's recipients never mix with
                // another's, and a contractor with no recipients gets an empty list.
                poz.OdbiorcyDanych = new List<PozycjaOdbiorcyDanychOsobowych>();
                foreach ( var odb in kontrahent.OdbiorcyDanychOsobowych )
                {
                    poz.OdbiorcyDanych.Add( new PozycjaOdbiorcyDanychOsobowych
                    {
                        DataUdostepnienia = odb.DataUdostepnienia,
                        Odbiorca = odb.Odbiorca,
                        Zakres = odb.Zakres
                    } );
                }

                // Adds through the property, so the entry lands in whatever list the backing field
                // holds at that moment.
                this.Pozycje.Add( poz );               
            }        
        }

        public List<PozycjaDanychOsobowych> Pozycje
        {
            get { return pozycje; }
            // Replaces the whole list, dropping the entries the constructor built.
            set { pozycje = value; }
        }
    }
}
