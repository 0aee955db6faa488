/*
 * Declares the column layout of the zlecenia table, registering each column's name and SQL type
 * and tagging the columns that shared code looks up by Enums.Columns role. It turns on the
 * delete-flag setting and registers usuniety with the Usuniety role to go with it. Unlike the
 * rachunki descriptor, it adds no join condition.
 */
using System.Data;

namespace DatabaseLibraries;

/// <summary>
/// Describes the browsable columns of "zlecenia". Note that the second base argument is the
/// key column name "id", as used by the other descriptors.
/// </summary>
public class NavDescriptiveZlecenia : BaseDescriptiveNavigable
{
    public NavDescriptiveZlecenia() : base("zlecenia", "id", string.Empty) 
    {
        // Pairs with the usuniety column at the end of the list; changing one without the other
        // leaves the setting and the registered columns out of step.
        HasDeleteFlagColumn = true;
        AddColumn("id", SqlDbType.Int, false, null, null,Enums.Columns.Id);
        AddColumn("id_podmiotu", SqlDbType.Int, false, null, null, Enums.Columns.IdPodmiotu);
        AddColumn("id_kontrahenta", SqlDbType.Int, false, null, null, Enums.Columns.IdKontrahenta);
        AddColumn("id_person", SqlDbType.Int, false, null, null);
        AddColumn("id_flagi", SqlDbType.Int, false, null, null, Enums.Columns.IdFlagi);
        AddColumn("guid", SqlDbType.NVarChar, false, null, null, Enums.Columns.Guid);
        AddColumn("data", SqlDbType.DateTime, false, null, null, Enums.Columns.DataWystawienia);
        AddColumn("timestamp_", SqlDbType.DateTime, false, null, null);
        AddColumn("numer", SqlDbType.NVarChar, false, null, null, Enums.Columns.Numer);
        AddColumn("nrmag", SqlDbType.NVarChar, false, null, null);
        AddColumn("status", SqlDbType.BigInt, false, null, null);
        // Amounts are typed Money here and in zamowienia_towaru, while rachunki types brutto as
        // Decimal.
        AddColumn("netto", SqlDbType.Money, false, null, null, Enums.Columns.WaroscNetto);
        AddColumn("brutto", SqlDbType.Money, false, null, null, Enums.Columns.WartoscBrutto);
        AddColumn("_jmbrutto", SqlDbType.Decimal, false, null, null);
        AddColumn("_kodwalut", SqlDbType.NVarChar, false, null, null);

        AddColumn("_kontrahenttNazwa", SqlDbType.NVarChar, false, null, null, Enums.Columns.KontrahentNazwa);
        AddColumn("_nabywcaAdres", SqlDbType.NVarChar, false, null, null, Enums.Columns.NabywcaAdres);
        AddColumn("_nabywcaNIP", SqlDbType.NVarChar, false, null, null, Enums.Columns.NabywcaNIP);
        
        // These three columns are VarChar, while the surrounding text columns are NVarChar.
        AddColumn("_zlecKategoria", SqlDbType.VarChar, false, null, null);
        AddColumn("_zlecStatus", SqlDbType.VarChar, false, null, null);
        AddColumn("_zlecSerial", SqlDbType.VarChar, false, null, null);

        
        AddColumn("usuniety", SqlDbType.Bit, false, null, null, Enums.Columns.Usuniety);
    }
}
