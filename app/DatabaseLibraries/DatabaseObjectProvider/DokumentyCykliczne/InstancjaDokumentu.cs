/*
 * Plain data holder that summarises one document generated from a recurring template: its kind,
 * display label, number, buyer name, database ID and mail flag. The helper in this namespace fills
 * every property except Guid and RodzajDokumentuSkrot, which it leaves at their defaults.
 */
using System;
using BaseClasses.Enums;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyCykliczne
{
    /// <summary>
    /// Obiekt przechowujący podstawowe informacje na temat utworzonego dokumentu.
    /// </summary>
    public class InstancjaDokumentu : IdentifiableEntity, IDokument, IIdentifiableDocument
    {
        #region private properties

        private int _id;
        private string _nazwa;
        private string _nazwaKontrahenta;
        private string _nrDokumentu;
        private Guid _guid;
        private RodzajDokumentu _rodzajDokumentu;
        private string _rodzajDokumentuSkrot;
        private bool _wyslijMailem;

        #endregion

        #region constructors

        /// <summary>
        /// The helper uses this constructor and sets RodzajDokumentu afterwards.
        /// </summary>
        public InstancjaDokumentu()
        { }

        /// <summary>
        /// Sets only the kind; every other field keeps its default (zero ID, null strings, empty
        /// Guid, false mail flag).
        /// </summary>
        public InstancjaDokumentu(RodzajDokumentu rodzajDokumentu)
        {
            RodzajDokumentu = rodzajDokumentu;
        }

        #endregion

        #region public properties

        /// <summary>
        /// Holds the ID taken from the saved document that the save call returned.
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Nazwa
        {
            get { return _nazwa; }
            set { _nazwa = value; }
        }

        public string NazwaKontrahenta
        {
            get { return _nazwaKontrahenta; }
            set { _nazwaKontrahenta = value; }
        }

        public string NrDokumentu
        {
            get { return _nrDokumentu; }
            set { _nrDokumentu = value; }
        }

        public Guid Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        /// <summary>
        /// Rodzaj dokumentu
        /// </summary>
        public RodzajDokumentu RodzajDokumentu
        {
            get { return _rodzajDokumentu; }
            set { _rodzajDokumentu = value; }
        }

        /// <summary>
        /// Skrót rodzaju dokumentu
        /// </summary>
        public string RodzajDokumentuSkrot
        {
            get { return _rodzajDokumentuSkrot; }
            set { _rodzajDokumentuSkrot = value; }
        }

        /// <summary>
        /// Czy dokument będzie wysłany mailem po utworzeniu
        /// </summary>
        public bool WyslijMailem { get => _wyslijMailem; set => _wyslijMailem = value; }
        #endregion
    }
}
