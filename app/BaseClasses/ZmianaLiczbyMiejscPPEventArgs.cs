using System;

namespace BaseClasses
{
    /// <summary>
    /// The numbers of decimal places of prices and of quantities after one of them changed.
    /// </summary>
    public class ZmianaLiczbyMiejscPPEventArgs : EventArgs
    {
        public ZmianaLiczbyMiejscPPEventArgs(int miejscPoPrzecinkuCena, int miejscPoPrzecinkuIlosc)
        {
            MiejscPoPrzecinkuCena = miejscPoPrzecinkuCena;
            MiejscPoPrzecinkuIlosc = miejscPoPrzecinkuIlosc;
        }

        public int MiejscPoPrzecinkuCena { get; }

        public int MiejscPoPrzecinkuIlosc { get; }
    }
}
