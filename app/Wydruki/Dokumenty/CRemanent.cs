/*
 * Holds the data of one CRemanent document as plain read-write properties: a date, an integer
 * identifier, several texts, a DataTable of positions, a position counter and an IMagazyn
 * reference. No setter validates or converts its value, and no property is derived from another,
 * so callers must fill every field they later read.
 */
using System;
using System.Data;
using BaseClasses.Interfaces.Entities;

namespace Wydruki.Dokumenty
{
    public class CRemanent
    {
        private DateTime _dataWykonania;
        private int _idPodmiotu;
        private string _nazwa;
        private string _odebral;
        /// <summary>
        /// Stored and returned by reference, so rows a caller adds to or edits in the returned
        /// table change this object's positions too; the default constructor leaves it null.
        /// </summary>
        private DataTable _pozycjeRemanentu;
        private string _uwagi;
        private string _wystawil;
        /// <summary>
        /// Kept apart from PozycjeRemanentu: nothing here updates it when rows are added, so it
        /// stays zero until a caller sets it.
        /// </summary>
        private int _ostatniaPozycja;
        private IMagazyn _magazyn;

        /// <summary>
        /// Leaves every reference property null, DataWykonania at DateTime.MinValue and both
        /// integers at zero.
        /// </summary>
        public CRemanent()
        {
        }

        public DateTime DataWykonania
        {
            get
            {
                return _dataWykonania;
            }
            set
            {
                _dataWykonania = value;
            }
        }

        public int IDPodmiotu
        {
            get
            {
                return _idPodmiotu;
            }
            set
            {
                _idPodmiotu = value;
            }
        }

        public string Nazwa
        {
            get
            {
                return _nazwa;
            }
            set
            {
                _nazwa = value;
            }
        }

        public string Odebral
        {
            get
            {
                return _odebral;
            }
            set
            {
                _odebral = value;
            }
        }

        public DataTable PozycjeRemanentu
        {
            get
            {
                return _pozycjeRemanentu;
            }
            set
            {
                _pozycjeRemanentu = value;
            }
        }

        public string Uwagi
        {
            get
            {
                return _uwagi;
            }
            set
            {
                _uwagi = value;
            }
        }

        public string Wystawil
        {
            get
            {
                return _wystawil;
            }
            set
            {
                _wystawil = value;
            }
        }

        public int OstatniaPozycja
        {
            get
            {
                return _ostatniaPozycja;
            }
            set
            {
                _ostatniaPozycja = value;
            }
        }

        public IMagazyn Magazyn
        {
            get
            {
                return _magazyn;
            }
            set
            {
                _magazyn = value;
            }
        }
    }
}
