/*
 * Describes a document linked to a project by kind, number, date and flag, and collects such
 * entries in ProjektPowiazaneDokumenty, the list type behind Projekt.PowiazaneDokumenty; both are
 * plain containers with no logic.
 */
using System;
using System.Collections.Generic;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    public class ProjektPowiazanyDokument
    {
        public ProjektPowiazanyDokument() { }

        private string rodzaj;
        private string numer;
        private DateTime data;
        private OpisFlagi flaga;
        public string Rodzaj { get { return rodzaj; } set { rodzaj = value; } }
        public string Numer { get { return numer; } set { numer = value; } }
        public DateTime Data { get { return data; } set { data = value; } }
        public OpisFlagi Flaga { get { return flaga; } set { flaga = value; } }
    }

    public class ProjektPowiazaneDokumenty : List<ProjektPowiazanyDokument>
    {
        public ProjektPowiazaneDokumenty() { }
    }
}
