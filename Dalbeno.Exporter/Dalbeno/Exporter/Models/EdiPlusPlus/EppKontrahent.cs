/*
 * Contractor record whose 30 properties are numbered 1 to 30 by Index without gaps. Unlike
 * EppInfo, none of them carries a MaxLength value, so this class puts no bound on their length.
 */
using System;

namespace Dalbeno.Exporter.Models.EdiPlusPlus
{
    public class EppKontrahent : EppRecord
    {
        public EppKontrahent()
        {
        }

        /// <summary>
        /// Get-only and always 0, so every contractor gets the same type code and callers cannot
        /// change it.
        /// </summary>
        [Index(1)]
        public int TypKontrahenta { get { return 0; } }

        /// <summary>
        /// A plain string with no format checks in this class, like every other text field here.
        /// </summary>
        [Index(2)]
        public string KodIdentyfikacyjny { get; set; }

        [Index(3)]
        public string NazwaSkrocona { get; set; }

        [Index(4)]
        public string NazwaPelna { get; set; }

        [Index(5)]
        public string Miasto { get; set; }

        [Index(6)]
        public string KodPocztowy { get; set; }

        [Index(7)]
        public string UlicaINumer { get; set; }

        [Index(8)]
        public string Nip { get; set; }

        [Index(9)]
        public string Regon { get; set; }

        [Index(10)]
        public string Telefon { get; set; }

        [Index(11)]
        public string Faks { get; set; }

        [Index(12)]
        public string Teleks { get; set; }

        [Index(13)]
        public string Email { get; set; }

        [Index(14)]
        public string Www { get; set; }

        [Index(15)]
        public string NazwiskoIImieOsobyKontaktowej { get; set; }

        /// <summary>
        /// Supplier and recipient analytics are kept as two separate fields, 16 and 17.
        /// </summary>
        [Index(16)]
        public string AnalitykaDostawcy { get; set; }

        [Index(17)]
        public string AnalitykaOdbiorcy { get; set; }

        /// <summary>
        /// Eight free user fields take positions 18 to 25, in order.
        /// </summary>
        [Index(18)]
        public string PoleUzytkownika1 { get; set; }

        [Index(19)]
        public string PoleUzytkownika2 { get; set; }

        [Index(20)]
        public string PoleUzytkownika3 { get; set; }

        [Index(21)]
        public string PoleUzytkownika4 { get; set; }

        [Index(22)]
        public string PoleUzytkownika5 { get; set; }

        [Index(23)]
        public string PoleUzytkownika6 { get; set; }

        [Index(24)]
        public string PoleUzytkownika7 { get; set; }

        [Index(25)]
        public string PoleUzytkownika8 { get; set; }

        [Index(26)]
        public string NazwaBanku { get; set; }

        [Index(27)]
        public string NumerKontaBankowego { get; set; }

        /// <summary>
        /// Country data closes the record: the name at 28, the EU prefix at 29 and the EU flag at
        /// 30. That flag is the only settable field that is not a string.
        /// </summary>
        [Index(28)]
        public string Panstwo { get; set; }

        [Index(29)]
        public string PrefiksPanstwaUE { get; set; }

        [Index(30)]
        public bool CzyUnijny { get; set; }
    }
}
