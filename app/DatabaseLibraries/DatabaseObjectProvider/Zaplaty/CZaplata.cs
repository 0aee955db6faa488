/*
 * Holds one record's values in eleven private fields, each exposed through its own get/set
 * property that reads or writes that field with no checks or side effects. Only DataWplaty and
 * IdKP are nullable, so only they can hold "no value". ZaplataFaktury derives from this class and
 * fills every property from a data row.
 */
using System;
namespace DatabaseLibraries.DatabaseObjectProvider.Zaplaty
{
    public class CZaplata
    {
        /// <summary>
        /// An unset value-type field keeps its default: zero for the numbers and DateTime.MinValue
        /// for TerminZaplaty, while the strings stay null.
        /// </summary>
        private DateTime? fData_wplaty;
        private int fDni_po_terminie;
        private int fid_dokumentu;
        private int fid_kontrahenta;
        private int? fid_kp;
        private int fid_podmiotu;
        private decimal fPozostalo_do_zaplaty;
        private DateTime fTermin_zaplaty;
        private string fTyp;
        private string fWalutaSymbol;
        private decimal fWartosc;
        public DateTime? DataWplaty { get { return fData_wplaty; } set { fData_wplaty = value; } }
        public int DniPoTerminie { get { return fDni_po_terminie; } set { fDni_po_terminie = value; } }
        public int IdDokumentu { get { return fid_dokumentu; } set { fid_dokumentu = value; } }
        public int IdKontrahenta { get { return fid_kontrahenta; } set { fid_kontrahenta = value; } }
        public int? IdKP { get { return fid_kp; } set { fid_kp = value; } }
        public int IdPodmiotu { get { return fid_podmiotu; } set { fid_podmiotu = value; } }
        public decimal PozostaloDoZaplaty { get { return fPozostalo_do_zaplaty; } set { fPozostalo_do_zaplaty = value; } }
        public DateTime TerminZaplaty { get { return fTermin_zaplaty; } set { fTermin_zaplaty = value; } }
        public string Typ { get { return fTyp; } set { fTyp = value; } }
        public string WalutaSymbol { get { return fWalutaSymbol; } set { fWalutaSymbol = value; } }
        public decimal Wartosc { get { return fWartosc; } set { fWartosc = value; } }
    }
}
