/*
 * Links a document to a VAT register through two GUIDs, with an ordinal LP and an optional row id.
 * ReadFromRow fills these four values from a DataRow, and SaveToRow writes back LP and both GUIDs.
 * Neither method touches Dokument, so the linked document object is set separately.
 */
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.RejestrVAT
{
    public class RejestrDokument
    {
        #region Pola
        private IDokumentRejestruVAT dokument;
        private Guid guidDokumentu;
        private Guid guidRejestru;
        private int? id;
        private int lp; 
        #endregion
        #region Konstruktory
        public RejestrDokument() { } 
        #endregion
        #region Właściwości
        public IDokumentRejestruVAT Dokument { get => dokument; set => dokument = value; }
        public Guid GuidDokumentu { get => guidDokumentu; set => guidDokumentu = value; }
        public Guid GuidRejestru { get => guidRejestru; set => guidRejestru = value; }
        public int? ID { get => id; set => id = value; }
        public int LP { get => lp; set => lp = value; }
        #endregion

        #region Metody
        /// <summary>
        /// The result's Dokument stays null; only GuidDokumentu identifies the document after
        /// reading.
        /// </summary>
        public static RejestrDokument ReadFromRow(DataRow row)
        {
            RejestrDokument rejestrDokument = new RejestrDokument()
            {
                ID = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(row[60000665]),
                LP = BaseClasses.Helpers.DataGettingHelper.ToInt(row[60104067]),
                GuidRejestru = BaseClasses.Helpers.DataGettingHelper.ToGuid(row[60105793]),
                GuidDokumentu = BaseClasses.Helpers.DataGettingHelper.ToGuid(row[60122114])
            };
            return rejestrDokument;

        }

        /// <summary>
        /// ID is not written, so the row's id column keeps its current value.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row[60104067] = LP;
            row[60105793] = GuidRejestru;
            row[60122114] = GuidDokumentu;
        } 
        #endregion
    }
}
