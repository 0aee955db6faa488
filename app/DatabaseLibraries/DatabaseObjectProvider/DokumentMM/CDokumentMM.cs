/*
 * Holds a document with two magazyn IDs and their addresses, net and gross values, currency, print
 * settings and audit fields, and copies it to and from a DataRow whose columns carry a DM_ prefix.
 * UtworzDokument builds an instance with constructor defaults and then overwrites it through
 * LoadFromRow. SaveToRow writes the fields back to a row, except the DM_MMID key. Explicit
 * interface members expose Id and NumerWlasny under other names, and DajOpcjeNumeracji passes
 * GuidLiniiNumeracji into the numbering options.
 */
using System;
using System.Data;
using BaseClasses.Database;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses;
using BaseClasses.Enums;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentMM
{
    public class CDokumentMM : BazowyDokumentMagazynowy, IdentifiableEntity, IDokumentNumerowany, INrDokumentu, ISzablonEtykiet
    {
        private Guid _guid;
        public Guid Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        private int _idMagazynMinus;
        public int IdMagazynMinus
        {
            get { return _idMagazynMinus; }
            set { _idMagazynMinus = value; }
        }

        private int _idMagazynPlus;
        public int IdMagazynPlus
        {
            get { return _idMagazynPlus; }
            set { _idMagazynPlus = value; }
        }

        private string _magazynMinusAdres;
        public string MagazynMinusAdres
        {
            get { return _magazynMinusAdres; }
            set { _magazynMinusAdres = value; }
        }

        private string _magazynPlusAdres;
        public string MagazynPlusAdres
        {
            get { return _magazynPlusAdres; }
            set { _magazynPlusAdres = value; }
        }

        private int _szablonWydruku;
        public int SzablonWydruku
        {
            get { return _szablonWydruku; }
            set { _szablonWydruku = value; }
        }

        private int _szablonEtykietID;
        public int SzablonEtykietID
        {
            get { return _szablonEtykietID; }
            set { _szablonEtykietID = value; }
        }


        #region Identifiable
        /// <summary>
        /// Maps the nullable Id to a plain int where 0 means no id: a null Id reads as 0, setting 0
        /// stores null, and setting 5 stores 5.
        /// </summary>
        int IdentifiableEntity.ID { get { return Id ?? 0; } set { Id = (value == 0 ? (int?)null : value); } }
        #endregion

        /// <summary>
        /// Code that goes through INrDokumentu reads and writes the same NumerWlasny value, not a
        /// separate number.
        /// </summary>
        string INrDokumentu.NrDokumentu { get { return NumerWlasny; } set { NumerWlasny = value; } }

        public CDokumentMM()
            :base()
        {
            Id = null;
            IDFlagi = null;
            // Each new instance gets a fresh Guid, and LoadFromRow replaces it with DM_GUID, so
            // only a document that was never loaded keeps this one.
            Guid = Guid.NewGuid();
            NumerWlasny = String.Empty;
            NumerGMR = null;
            Tytul = String.Empty;
            // Data starts at the current local date and time, not at midnight.
            Data = DateTime.Now;
            IdMagazynMinus = 0;
            IdMagazynPlus = 0;
            WartoscNetto = 0M;
            WartoscBrutto = 0M;
            Wydrukowany = false;
            Usuniety = false;
            SzablonWydruku = 0;
            // LoadFromRow passes this same pair, "zł" and 1M, as the second arguments for
            // DM_WalutaSymbol and DM_WalutaKurs.
            WalutaSymbol = "zł";
            WalutaKurs = 1M;
        }

        /// <summary>
        /// The row's table must have every column LoadFromRow reads, or the lookup fails and comes
        /// back as the wrapped exception.
        /// </summary>
        public static CDokumentMM UtworzDokument(DataRow row)
        {
            CDokumentMM res = new CDokumentMM();
            res.LoadFromRow(row);
            return res;
        }

        public void LoadFromRow(DataRow row)
        {
            try
            {
                // Id is read here but SaveToRow never writes it back.
                Id = DataGettingHelper.ToNullableInt(row["DM_MMID"]);
                IdMagazynMinus = DataGettingHelper.ToInt(row["DM_MagazynMinusID"]);
                IdMagazynPlus = DataGettingHelper.ToInt(row["DM_MagazynPlusID"]);
                Guid = DataGettingHelper.ToGuid(row["DM_GUID"]);
                NumerWlasny = DataGettingHelper.ToString(row["DM_NumerWlasny"]);
                NumerGMR = DataGettingHelper.ToNullableLong(row["DM_NumerGMR"]);
                Tytul = DataGettingHelper.ToString(row["DM_Tytul"]);
                Data = DataGettingHelper.ToDateTime(row["DM_Data"]);
                MagazynMinusAdres = DataGettingHelper.ToString(row["DM_MagazynMinusAdres"]);
                MagazynPlusAdres = DataGettingHelper.ToString(row["DM_MagazynPlusAdres"]);
                DokumentWystawil = DataGettingHelper.ToString(row["DM_DokumentWystawil"]);
                DokumentOdebral = DataGettingHelper.ToString(row["DM_DokumentOdebral"]);
                Uwagi = DataGettingHelper.ToString(row["DM_Uwagi"]);
                WartoscNetto = DataGettingHelper.ToDecimal(row["DM_WartoscNetto"], 0M, 2);
                WartoscBrutto = DataGettingHelper.ToDecimal(row["DM_WartoscBrutto"], 0M, 2);
                Wydrukowany = DataGettingHelper.ToBool(row["DM_Wydrukowany"]);
                Usuniety = DataGettingHelper.ToBool(row["DM_Usuniety"]);
                // These two columns get -1 as the second argument, while the constructor leaves
                // SzablonWydruku and SzablonEtykietID at 0.
                SzablonWydruku = DataGettingHelper.ToInt(row["DM_SzablonWydruku"], -1);
                SzablonEtykietID = DataGettingHelper.ToInt(row["DM_SzablonEtykietID"], -1);
                WalutaSymbol = DataGettingHelper.ToString(row["DM_WalutaSymbol"], "zł");
                WalutaKurs = DataGettingHelper.ToDecimal(row["DM_WalutaKurs"], 1M, 6);
                DCUserID = DataGettingHelper.ToInt(row["DM_DCUserID"], 1);
                DCUserName = DataGettingHelper.ToString(row["DM_DCUserName"]);
                DCDate = DataGettingHelper.ToDateTime(row["DM_DCDate"], DateTime.Now);
                DMUserID = DataGettingHelper.ToInt(row["DM_DMUserID"], 1);
                DMUserName = DataGettingHelper.ToString(row["DM_DMUserName"]);
                DMDate = DataGettingHelper.ToDateTime(row["DM_DMDate"], DateTime.Now);
                GuidLiniiNumeracji = DataGettingHelper.ToGuid(row["DM_GuidLiniiNumeracji"]);
            }
            catch (Exception ex)
            {
                // Any failure in the lookups or conversions above, such as a missing column, is
                // rethrown as the exception RowConversionException.GetException builds from the
                // row and the original error.
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Writes every column LoadFromRow reads except DM_MMID, so the row's key column keeps
        /// whatever it holds; IDFlagi is not written either.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row["DM_MagazynMinusID"] = IdMagazynMinus;
            row["DM_MagazynPlusID"] = IdMagazynPlus;
            row["DM_GUID"] = Guid;
            row["DM_NumerWlasny"] = NumerWlasny;
            // A DataRow column rejects a plain null, so a missing NumerGMR is stored as
            // DBNull.Value. The cast to object lets both branches of the conditional share one
            // type.
            row["DM_NumerGMR"] = (NumerGMR != null ? (object)NumerGMR.Value : DBNull.Value);
            row["DM_Tytul"] = Tytul;
            row["DM_Data"] = Data;
            row["DM_MagazynMinusAdres"] = MagazynMinusAdres;
            row["DM_MagazynPlusAdres"] = MagazynPlusAdres;
            row["DM_DokumentWystawil"] = DokumentWystawil;
            row["DM_DokumentOdebral"] = DokumentOdebral;
            row["DM_Uwagi"] = Uwagi;
            row["DM_WartoscNetto"] = WartoscNetto;
            row["DM_WartoscBrutto"] = WartoscBrutto;
            row["DM_Wydrukowany"] = Wydrukowany;
            row["DM_Usuniety"] = Usuniety;
            row["DM_SzablonWydruku"] = SzablonWydruku;
            row["DM_SzablonEtykietID"] = SzablonEtykietID;
            row["DM_WalutaSymbol"] = WalutaSymbol;
            row["DM_WalutaKurs"] = WalutaKurs;
            row["DM_DCUserID"] = DCUserID;
            row["DM_DCUserName"] = DCUserName;
            row["DM_DCDate"] = DCDate;
            row["DM_DMUserID"] = DMUserID;
            row["DM_DMUserName"] = DMUserName;
            row["DM_DMDate"] = DMDate;
            row["DM_GuidLiniiNumeracji"] = GuidLiniiNumeracji;
        }

        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            // Passes the fixed MM kind and 1, plus the GuidLiniiNumeracji read from
            // DM_GuidLiniiNumeracji. A document that was never loaded or assigned one passes
            // whatever value the base class holds.
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.MM, 1, GuidLiniiNumeracji, ustawienia);
        }
    }
}
