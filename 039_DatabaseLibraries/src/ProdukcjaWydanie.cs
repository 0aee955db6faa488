using System.Data.SqlClient;
using BaseClasses;
using BaseClasses.Database;
//@@STALE@@using BaseClasses.Models.Reports;
using CommonClasses;
//@@STALE@@using CommonClasses.Models;
//@@STALE@@using DatabaseLibraries.Databases;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
//@@STALE@@using DatabaseLibraries.Exceptions;
using DatabaseLibraries.Helpers;
//@@STALE@@using DatabaseLibraries.Helpers.Raporty;
//@@STALE@@using DatabaseLibraries.TransactionManager;
using DatabaseLibraries.DatabaseObjectProvider.Produkcja;

/// <summary>
/// Issue entry; the operation type is fixed in the constructor.
/// </summary>
internal sealed class ProdukcjaWydanie : ProdukcjaTowaru
{
    private CMaterial material;

    public ProdukcjaWydanie()
    {
        base.OperationType = OperationType.Wydanie;
    }

    public CMaterial GetMaterial()
    {
        return material;
    }

    /// <summary>
    /// No check is made: null is stored as given.
    /// </summary>
    public void SetMaterial(CMaterial value)
    {
        material = value;
    }
}
