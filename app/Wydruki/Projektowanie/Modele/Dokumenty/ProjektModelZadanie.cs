/*
 * Holds a project task as an employee, due date, description and state, all stored as plain
 * values, with ProjektZadania as the list behind Projekt.Zadania, adding nothing to List.
 */
using System;
using System.Collections.Generic;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    public class ProjektZadanie
    {
        public ProjektZadanie() { }

        private string pracownik;
        private DateTime termin;
        private string opis;
        private string stan;

        public string Pracownik { get { return pracownik; } set { pracownik = value; } }
        public DateTime Termin { get { return termin; } set { termin = value; } }
        public string Opis { get { return opis; } set { opis = value; } }
        public string Stan { get { return stan; } set { stan = value; } }
    }

    public class ProjektZadania : List<ProjektZadanie>
    {
        public ProjektZadania() { }
    }
}
