/*
 * Header data for a JPK_FA file: the covered period, generation time, tax office, default
 * currency, submission purpose and producing system. A new header defaults to a first submission.
 */
using System;
using Dalbeno.Jpk.Common;

namespace Dalbeno.Jpk.Fa3.Model
{
    public class Naglowek
    {
        #region 5.1. Nagłowek

        public Naglowek()
        {
            // CelZlozenia is stored as an int, so the enum is cast here. It stays 1 until set to 2
            // for a correction, and nothing in this class rejects other numbers.
            CelZlozenia = (int)CelZlozeniaDokumentu.ZlozeniePoRazPierwszy;
        }

        public DateTime DataOd { get; set; }

        public DateTime DataDo { get; set; }

        /// <summary>
        /// Data i czas wygenerowania pliku JPK.
        /// </summary>
        public DateTime DataWytworzeniaJpk { get; set; }

        public UrzadSkarbowy UrzadSkarbowy { get; set; }

        public string DomyslnyKodWaluty { get; set; }

        public int CelZlozenia { get; set; }

        public string NazwaSystemu { get; set; }
        #endregion

        public enum CelZlozeniaDokumentu
        {
            ZlozeniePoRazPierwszy = 1,
            ZlozenieKorekty = 2,
        }
    }
}
