/*
 * Maps each ETabKind value to a fixed Guid identifier and returns Guid.Empty for any value without
 * its own case. Each call parses the literal anew, but Guid is a value type with value equality,
 * so repeated calls for one kind still compare equal.
 */
using System;
using CommonClasses.Enums;

namespace CommonClasses
{
    public static class TabKindHelper
    {
        /// <summary>
        /// The identifiers are constants: replacing one changes what every later call returns for
        /// that kind, and a Guid a caller obtained earlier and kept will no longer match. Each
        /// literal must be a distinct, well-formed GUID string. A malformed one throws
        /// FormatException only when its case is reached, not at startup.
        /// </summary>
        public static Guid GetGuidOf(ETabKind tabKind)
        {
            switch (tabKind)
            {
                case ETabKind.Zlecenia:
                    return new Guid("E4B1FB77-BB30-4361-BF5F-68B9AE26FBB7");
                case ETabKind.Fakturowanie:
                    return new Guid("16D87F97-A676-458E-ABCC-A85ACC5D5279");
                case ETabKind.Kasa:
                    return new Guid("8F2E4EAA-7FBC-40CC-AA9B-14D92FE5AA9F");
                case ETabKind.Kontrahenci:
                    return new Guid("923292B5-8F5D-46ED-8ADB-4B81C1E3528D");
                case ETabKind.Magazyn:
                    return new Guid("90366FC3-DDA1-4E8A-B2E0-45C21907FF31");
                case ETabKind.Pracownicy:
                    return new Guid("800385DD-0B8F-40B0-A91D-BF1A3B7371B3");
                case ETabKind.Analizy:
                    return new Guid("4D899BE0-B5E4-4A64-9344-33010E49A1D0");
                case ETabKind.FakturySprzedazy:
                    return new Guid("430EE8A8-520F-43C3-B784-1B7C18E0A9F3");
                case ETabKind.FakturyZakupu:
                    return new Guid("1D0FFB85-9D85-4C9B-9113-EB118EC5C26E");
                case ETabKind.FakturyProforma:
                    return new Guid("870401E0-95BF-4D96-A046-4768E8239C4A");
                case ETabKind.FakturyMarza:
                    return new Guid("79F34337-72E2-44CA-B17A-433787FF8179");
                case ETabKind.Rachunki:
                    return new Guid("1FE6FB7B-1B52-41E5-9044-8326003FE08B");
                case ETabKind.Uslugi:
                    return new Guid("3832A9E6-586F-4CAD-81F5-8C5CFDBFE450");
                case ETabKind.Materialy:
                    return new Guid("D361936E-84B6-44FB-A149-0F0DE5C276D7");
                case ETabKind.DokumentyPZ:
                    return new Guid("F2D35A7B-1E6C-44CB-A49A-08CC66922317");
                case ETabKind.DokumentyWZ:
                    return new Guid("F1FC79A4-9645-461D-88F2-A6F5784B0522");
                case ETabKind.DokumentyPW:
                    return new Guid("FE68CFAF-E33C-49F4-B37E-1D84892CC637");
                case ETabKind.DokumentyRW:
                    return new Guid("B48CD808-A13B-4643-A389-F0E738E4C203");
                case ETabKind.GlobalSearch:
                    return new Guid("0208D2D4-A5FC-4CB5-9CFA-45AE6D06C386");
                case ETabKind.Rejestry:
                    return new Guid("F2E48D4C-DE62-4EA9-AA85-86047926A661");
                case ETabKind.Projekty:
                    return new Guid("FB3E2227-4A5E-45B5-A96A-4C923E86C4C3");
                case ETabKind.DokumentyPEF:
                    return new Guid("089AA22F-73F5-447B-B830-CDF48F61FCE8");
                case ETabKind.KSeFDokumenty:
                    return new Guid("6DEC550F-2BF2-4995-9414-E33AC5823C8C");
                case ETabKind.KSeFDokumentySprzedazy:
                    return new Guid("46319977-00DC-4174-8C46-9CDD4CFF9EEB");
                case ETabKind.KSeFDokumentyZakupu:
                    return new Guid("B4BCB3E9-2F52-4E0C-A158-33B6BE254DB5");
                // Every unmapped kind lands here, including integers cast to ETabKind that match
                // no enum member. A caller using the result as a key therefore lumps all such
                // kinds together under Guid.Empty.
                default:
                    return Guid.Empty;
            }
        }
    }
}
