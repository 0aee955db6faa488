/*
 * Copies tab data between a DodatkowePola document and a DodatkowePolaModel in both directions.
 * ToModel copies the kind, the tab name and every field, turning each field's Rodzaj string into
 * the model's type. FromModel writes the tab name and fields back, turning Rodzaj into a string.
 * It leaves the document's own Rodzaj unchanged.
 */
using BaseClasses.Models;
using BaseClasses.Database;
using DatabaseLibraries.DatabaseObjectProvider.AdmDodatkowePola;

namespace DatabaseLibraries.Helpers
{
    public static class DodatkowePolaHelper
    {
        /// <summary>
        /// Utworzenie modelu DodatkowePolaModel na podstawie dokumentu DodatkowePola
        /// </summary>
        /// <param name="dokument">Dokument z którego pobierane są dane</param>
        /// <returns>Utworzony model</returns>
        public static DodatkowePolaModel ToModel(DodatkowePola dokument)
        {
            DodatkowePolaModel dodatkowePolaModel = new DodatkowePolaModel();
            
            dodatkowePolaModel.Rodzaj = dokument.Dokument.Rodzaj;
            dodatkowePolaModel.NazwaZakladki = dokument.Dokument.NazwaZakladki;

            // Fields are added in the document's list order; Kolejnosc is copied as is, not used
            // for sorting.
            foreach (CDodatkowePolePozycja pole in dokument.Dokument.Pola)
            {
                dodatkowePolaModel.Pola.Add(new DodatkowePoleOpis
                {
                    Rodzaj = DodatkowePoleRodzajHelper.FromString(pole.Rodzaj),
                    Nazwa = pole.Nazwa,
                    Kolejnosc = pole.Kolejnosc,
                    Etykieta = pole.Etykieta,
                    ListaWartosci = pole.ListaWartosci
                });
            }

            return dodatkowePolaModel;
        }

        /// <summary>
        /// Aktualizacja dokumentu na podstawie podanego modelu
        /// </summary>
        /// <param name="dodatkowePola">Dokument, który jest aktualizowany</param>
        /// <param name="model">Model z którego pobierane są dane</param>
        public static void FromModel(DodatkowePola dodatkowePola, DodatkowePolaModel model)
        {
            dodatkowePola.Dokument.NazwaZakladki = model.NazwaZakladki;
            // Clearing first makes the model's field list fully replace the document's fields, so
            // fields absent from the model are removed.
            dodatkowePola.Dokument.Pola.Clear();

            foreach (DodatkowePoleOpis pole in model.Pola)
            {
                dodatkowePola.Dokument.Pola.Add(new CDodatkowePolePozycja
                {
                    Rodzaj = DodatkowePoleRodzajHelper.ToString(pole.Rodzaj),
                    Nazwa = pole.Nazwa,
                    Etykieta = pole.Etykieta,
                    Kolejnosc = pole.Kolejnosc,
                    ListaWartosci = pole.ListaWartosci
                });
            }
        }
    }
}
