using BaseClasses.Database;
using BaseClasses.Helpers;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe
{
    /// <summary>
    /// Klasa reprezentuje pozycję noty księgowej
    /// </summary>
    public class PozycjaNotyKsiegowej
    {
        #region AddForm variables

        /// <summary>
        /// Identyfikator wiersza noty księgowej
        /// </summary>
        Guid m_guid;
        /// <summary>
        /// Identyfikator noty księgowej
        /// </summary>
        Guid m_guidNoty;
        /// <summary>
        /// Identyfikator dokumentu obciążonego notą księgową
        /// </summary>
        int? m_id;
        /// <summary>
        /// Nazwa dokumentu obciążonego notą księgową
        /// </summary>
        string m_nazwa;
        /// <summary>
        /// Kwota na uznanie brutto
        /// </summary>
        decimal m_uznanieBrutto;
        /// <summary>
        /// Kwota na obciążenie
        /// </summary>
        decimal m_obciazenieBrutto;

        #endregion AddForm variables

        #region Constructors (non-documented)

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public PozycjaNotyKsiegowej()
        {
            // A new position gets its own Guid, and ID stays null until it is read from a row.
            Guid = Guid.NewGuid();
            ID = null;
        }

        #endregion Constructors (non-documented)

        #region properties region

        /// <summary>
        /// Ustawia/pobiera identyfikator danego wiersza noty korygującej
        /// </summary>
        public Guid Guid
        {
            get { return m_guid; }
            set { m_guid = value; }
        }

        /// <summary>
        /// Ustawia/pobiera identyfikator noty korygującej
        /// </summary>
        public Guid GuidNoty
        {
            get { return m_guidNoty; }
            set { m_guidNoty = value; }
        }

        /// <summary>
        /// Ustawia/pobiera identyfikator dokumentu obciążonego notą korygującą
        /// </summary>
        public int? ID
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// Ustawia/pobiera nazwę dokumentu obciążonego notą korygującą
        /// </summary>
        public string Nazwa
        {
            get { return m_nazwa; }
            set { m_nazwa = value; }
        }

        /// <summary>
        /// Ustawia/pobiera wartość kwotę uznania brutto
        /// </summary>
        public decimal UznanieBrutto
        {
            get { return m_uznanieBrutto; }
            set { m_uznanieBrutto = value; }
        }

        /// <summary>
        /// Ustawia/pobiera wartość kwotę obciążenia brutto
        /// </summary>
        public decimal ObciazenieBrutto
        {
            get { return m_obciazenieBrutto; }
            set { m_obciazenieBrutto = value; }
        }

        #endregion properties region

        #region Public methods

        /// <summary>
        /// Tworzy nowy obiekt danych pozycji księgowej
        /// </summary>
        /// <param name="row">Wiersz danych</param>
        /// <returns>Utworzona pozycja noty księgowej</returns>
        public static PozycjaNotyKsiegowej UtworzDokument(DataRow row)
        {
            PozycjaNotyKsiegowej obj = new PozycjaNotyKsiegowej();
            obj.LoadFromRow(row);
            return obj;
        }

        /// <summary>
        /// Wczytuje dane noty księgowej z wiersza danych.
        /// </summary>
        /// <param name="row">Wiersz danych.</param>
        public virtual void LoadFromRow(DataRow row)
        {
            // A database null ID stays null rather than becoming 0.
            ID = row["ID"].ToNullableInt();
            Guid = row["Guid"].ToGuid(null);
            GuidNoty = row["GuidNoty"].ToGuid(null);
            Nazwa = DataGettingHelper.ToString(row["Nazwa"]);
            // Both amounts are read with 0M passed as the default value.
            UznanieBrutto = row["UznanieBrutto"].ToDecimal(0M);
            ObciazenieBrutto = row["ObciazenieBrutto"].ToDecimal(0M);
        }

        /// <summary>
        /// Zapisuje dane noty księgowej do wiersza danych.
        /// </summary>
        /// <param name="row">Wiersz danych.</param>
        public virtual void SaveToRow(DataRow row)
        {
            // ID is not written, so the row keeps whatever ID it already has.
            row["Guid"] = Guid;
            row["GuidNoty"] = GuidNoty;
            row["Nazwa"] = Nazwa;
            row["UznanieBrutto"] = UznanieBrutto;
            row["ObciazenieBrutto"] = ObciazenieBrutto;
            // Every save marks the row as not deleted, even if it was flagged before. LoadFromRow
            // does not read this flag, so it does not round-trip through the object.
            row["Usuniety"] = false;
        }

        #endregion Public methods
    }
}
