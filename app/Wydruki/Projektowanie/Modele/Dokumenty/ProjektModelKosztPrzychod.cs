/*
 * Models a project's revenue and cost entries, each with a document kind and number, a date, a
 * description and net, VAT and gross values; ProjektPrzychodyKoszty is a plain list of them, used
 * by Projekt for both revenues and costs.
 */
using System;
using System.Collections.Generic;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    public class ProjektPrzychodKoszt
    {
        public ProjektPrzychodKoszt() { }

        private string dokumentRodzaj;
        private string dokumentNumer;
        private DateTime data;
        private string opis;
        private decimal wartoscNetto;
        private decimal wartoscVAT;
        private decimal wartoscBrutto;

        public string DokumentRodzaj { get { return dokumentRodzaj; } set { dokumentRodzaj = value; } }
        public string DokumentNumer { get { return dokumentNumer; } set { dokumentNumer = value; } }
        public DateTime Data { get { return data; } set { data = value; } }
        public string Opis { get { return opis; } set { opis = value; } }
        /// <summary>
        /// The PLN-suffixed properties map to fields without the suffix; the three values are
        /// independent, so gross is not checked against net plus VAT.
        /// </summary>
        public decimal WartoscNettoPLN { get { return wartoscNetto; } set { wartoscNetto = value; } }
        public decimal WartoscVATPLN { get { return wartoscVAT; } set { wartoscVAT = value; } }
        public decimal WartoscBruttoPLN { get { return wartoscBrutto; } set { wartoscBrutto = value; } }
    }

    public class ProjektPrzychodyKoszty : List<ProjektPrzychodKoszt>
    {
        public ProjektPrzychodyKoszty() { }
    }
}
