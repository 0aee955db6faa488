/*
 * Event arguments that carry one settable PolaDodatkoweTypDokumentu value, TypDokumentu, to
 * handlers.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using System;

namespace DatabaseLibraries.DatabaseObjectProvider.Cache
{
    public class CustomFieldGridColumnChangedEventArgs : EventArgs
    {
        public PolaDodatkoweTypDokumentu TypDokumentu { get; set; }
    }
}
