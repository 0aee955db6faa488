/*
 * Sender information record whose 24 properties are numbered 1 to 24 by Index in one unbroken run.
 * Most string fields also carry a MaxLength value, and the version is fixed.
 */
using System;
using Dalbeno.Exporter.Models.EdiPlusPlus.EnumerationTypes;

namespace Dalbeno.Exporter.Models.EdiPlusPlus
{
    public class EppInfo : EppRecord
    {
        public EppInfo()
        {
        }

        /// <summary>
        /// Get-only and always "1m", so callers cannot change it.
        /// </summary>
        [Index(1), MaxLength(50)]
        public string Wersja { get { return "1m"; } }

        [Index(2)]
        public EppCelKomunikacji CelKomunikacji { get; set; }

        [Index(3)]
        public EppStronaKodowa StronaKodowa { get; set; }

        [Index(4), MaxLength(255)]
        public string InformacjaOProgramie { get; set; }

        [Index(5), MaxLength(20)]
        public string KodIndentyfikacyjnyNadawcyPliku { get; set; }

        [Index(6), MaxLength(40)]
        public string NadawcaNazwaSkrocona { get; set; }

        [Index(7), MaxLength(80)]
        public string NadawcaNazwaDluga { get; set; }

        [Index(8), MaxLength(30)]
        public string NadawcaMiasto { get; set; }

        /// <summary>
        /// Six characters fit a Polish postal code written as NN-NNN.
        /// </summary>
        [Index(9), MaxLength(6)]
        public string NadawcaKodPocztowy { get; set; }

        [Index(10), MaxLength(50)]
        public string NadawcaUlicaINumer { get; set; }

        /// <summary>
        /// Thirteen characters leave room for a ten-digit NIP written with hyphens.
        /// </summary>
        [Index(11), MaxLength(13)]
        public string NadawcaNip { get; set; }

        [Index(12), MaxLength(20)]
        public string MagazynKod { get; set; }

        [Index(13), MaxLength(40)]
        public string MagazynNazwa { get; set; }

        [Index(14), MaxLength(255)]
        public string MagazynOpis { get; set; }

        [Index(15), MaxLength(5)]
        public string MagazynAnalityka { get; set; }

        /// <summary>
        /// This flag is paired with the two dates that follow it. Being DateTime values, those
        /// dates cannot be null; unless set, they stay at DateTime.MinValue even when no period is
        /// given.
        /// </summary>
        [Index(16)]
        public bool OkresDanychCzyPodany { get; set; }

        [Index(17)]
        public DateTime OkresDanychPoczątek { get; set; }

        [Index(18)]
        public DateTime OkresDanychKoniec { get; set; }

        [Index(19), MaxLength(35)]
        public string KtoWykonal { get; set; }

        [Index(20)]
        public DateTime KiedyWykonano { get; set; }

        [Index(21), MaxLength(50)]
        public string Panstwo { get; set; }

        /// <summary>
        /// Two characters, the size of an EU country prefix. The EU tax number goes in field 23,
        /// and field 24 flags an EU sender.
        /// </summary>
        [Index(22), MaxLength(2)]
        public string PanstwoPrefiksUE { get; set; }
        
        [Index(23), MaxLength(20)]
        public string NadawcaNipUE { get; set; }

        [Index(24)]
        public bool NadawcaCzyUnijny { get; set; }
    }
}
