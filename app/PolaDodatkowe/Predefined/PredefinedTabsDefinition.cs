/*
 * Pairs a document type with the list of predefined tabs returned for it.
 */
using System.Collections.Generic;
using CommonClasses.Predefinied;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;

namespace PolaDodatkowe.Predefined
{
    public class PredefinedTabsDefinition
    {
        public PolaDodatkoweTypDokumentu TypDokumentu { get; set; }
        public List<PredefinedTab> Tabs { get; set; }
    }
}
