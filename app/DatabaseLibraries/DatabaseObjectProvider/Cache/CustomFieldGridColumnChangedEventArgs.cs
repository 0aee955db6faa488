/*
 * Event arguments that carry one settable value, TypDokumentu, of type PolaDodatkoweTypDokumentu,
 * and store nothing else.
 */
using System;
using System.Windows.Forms;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;

namespace DatabaseLibraries.DatabaseObjectProvider.Cache
{
    public class CustomFieldGridColumnChangedEventArgs : EventArgs
    {
        private PolaDodatkoweTypDokumentu typDokumentu;
        public PolaDodatkoweTypDokumentu TypDokumentu
        {
            get { return typDokumentu; }
            set { typDokumentu = value; }
        }
    }
}
