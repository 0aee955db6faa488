/*
 * Event data with an integer IdDokumentu and a RodzajDokumentu value; until assigned, both hold
 * zero.
 */
using BaseClasses.Enums;
using System;

namespace DialogsCommon
{
    public class WyborDokumentuDoProjektuEventArgs : EventArgs
    {
        public WyborDokumentuDoProjektuEventArgs()
        {
        }

        public int IdDokumentu { get; set; }

        public RodzajDokumentu RodzajDokumentu { get; set; }
    }
}
