/*
 * Event data carrying Email, Nazwa and Telefon strings, each null until assigned; the constructor
 * sets nothing.
 */
using System;

namespace DialogsCommon
{
    public class WyborPrzedstawicielaEventArgs : EventArgs
    {
        public WyborPrzedstawicielaEventArgs()
        {
        }

        public string Email { get; set; }

        public string Nazwa { get; set; }

        public string Telefon { get; set; }
    }
}
