/*
 * Production record of the base ProdukcjaTowaru with OperationType fixed to Przyjecie at
 * construction, carrying a CMaterial that stays null until SetMaterial is called.
 */
using System.Data.SqlClient;
using BaseClasses;
using BaseClasses.Database;
using CommonClasses;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Produkcja;

internal sealed class ProdukcjaPrzyjecie : ProdukcjaTowaru
{
    private CMaterial material;

    public ProdukcjaPrzyjecie()
    {
        base.OperationType = OperationType.Przyjecie;
    }

    public CMaterial GetMaterial()
    {
        return material;
    }

    public void SetMaterial(CMaterial value)
    {
        material = value;
    }
}
