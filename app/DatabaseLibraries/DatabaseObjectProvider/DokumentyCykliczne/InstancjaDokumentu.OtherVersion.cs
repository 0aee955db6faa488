/*
 * Holds the summary of one document produced from a recurring template, as plain properties that
 * store and return their backing fields without checks.
 */
using System;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Enums;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyCykliczne
{
    public class InstancjaDokumentu : IdentifiableEntity, IDokument, IIdentifiableDocument
    {
        public InstancjaDokumentu()
        { }

        /// <summary>
        /// Sets only the kind. Every other property keeps its default until assigned.
        /// </summary>
        public InstancjaDokumentu(RodzajDokumentu rodzajDokumentu)
        {
            RodzajDokumentu = rodzajDokumentu;
        }

        private int id;
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        private string nazwa;
        public string Nazwa
        {
            get
            {
                return nazwa;
            }
            set
            {
                nazwa = value;
            }
        }

        private string nazwaKontrahenta;
        public string NazwaKontrahenta
        {
            get
            {
                return nazwaKontrahenta;
            }
            set
            {
                nazwaKontrahenta = value;
            }
        }

        private string nrDokumentu;
        public string NrDokumentu
        {
            get
            {
                return nrDokumentu;
            }
            set
            {
                nrDokumentu = value;
            }
        }

		/// <summary>
		/// UtworzInstancjeDokumentu never assigns Guid, so the instances it returns keep
		/// Guid.Empty.
		/// </summary>
		private Guid guid;
        public Guid Guid
        {
            get
            {
                return guid;
            }
            set
            {
                guid = value;
            }
        }

        private RodzajDokumentu rodzajDokumentu;
        public RodzajDokumentu RodzajDokumentu
        {
            get
            {
                return rodzajDokumentu;
            }
            set
            {
                rodzajDokumentu = value;
            }
        }

        /// <summary>
        /// UtworzInstancjeDokumentu does not fill this, so it stays null on the instances it
        /// returns.
        /// </summary>
        private string rodzajDokumentuSkrot;
        public string RodzajDokumentuSkrot
        {
            get
            {
                return rodzajDokumentuSkrot;
            }
            set
            {
                rodzajDokumentuSkrot = value;
            }
        }

        /// <summary>
        /// Copied from the template header before the document kind is even checked.
        /// </summary>
        private bool wyslijMailem;
        public bool WyslijMailem
        {
            get
            {
                return wyslijMailem;
            }
            set
            {
                wyslijMailem = value;
            }
        }
    }
}
