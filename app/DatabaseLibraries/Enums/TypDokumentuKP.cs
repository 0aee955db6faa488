/*
 * Three link levels for a KP document: strongly linked, weakly linked, or not linked.
 */
namespace DatabaseLibraries.Enums
{
    public enum TypDokumentuKP
    {
        PowiazaneSilnie = 0,
        PowiazaneSlabo = 1,
        Niepowiazane = 2
    }
}
