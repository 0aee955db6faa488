/*
 * Declares the column layout of the rachunki table for the shared navigable base. Each AddColumn
 * call registers one column with its SQL type, and many also attach an Enums.Columns role, so code
 * that works through roles can find the id, number, issue date, gross value, party names and
 * delete flag without knowing this table's column names. The constructor ends by adding a join
 * condition that ties rows to one podmiot.
 */
using System.Data;

namespace DatabaseLibraries;

public class NavDescriptiveRachunki : BaseDescriptiveNavigable
{
    /// <summary>
    /// Passes the table name rachunki and id as the key column; the other two descriptors in this
    /// folder pass the same key and an empty third argument.
    /// </summary>
    public NavDescriptiveRachunki() : base("rachunki", "id", string.Empty)
    {
        AddColumn("id", SqlDbType.Int, false, null, null,Enums.Columns.Id);
        AddColumn("guid", SqlDbType.VarChar, false, null, null, Enums.Columns.Guid);
        AddColumn("numer", SqlDbType.VarChar, false, null, null,Enums.Columns.Numer);
        // Registered with no Enums.Columns role, as are nrmag, id_person, date1, date2 and several
        // underscore columns below.
        AddColumn("status", SqlDbType.BigInt, false, null, null);
        AddColumn("nrmag", SqlDbType.NVarChar, false, null, null);
        AddColumn("id_podmiotu", SqlDbType.Int, false, null, null, Enums.Columns.IdPodmiotu);
        AddColumn("id_kontrahenta", SqlDbType.Int, false, null, null, Enums.Columns.IdKontrahenta);
        AddColumn("id_person", SqlDbType.Int, false, null, null);
        AddColumn("id_flagi", SqlDbType.Int, false, null, null, Enums.Columns.IdFlagi);

        // The DataWystawienia role points at the column named data, so a lookup by that role
        // resolves to data here.
        AddColumn("data", SqlDbType.DateTime, false, null, null, Enums.Columns.DataWystawienia);
        AddColumn("date1", SqlDbType.DateTime, false, null, null);
        AddColumn("date2", SqlDbType.DateTime, false, null, null);
        AddColumn("brutto", SqlDbType.Decimal, false, null, null, Enums.Columns.WartoscBrutto);
        AddColumn("_kodwalut", SqlDbType.VarChar, false, null, null);
        AddColumn("_jmnetto", SqlDbType.VarChar, false, null, null);
        AddColumn("_jmbrutto", SqlDbType.Decimal, false, null, null);
        AddColumn("_language", SqlDbType.Int, false, null, null);

        AddColumn("_sprzedawcaNazwa", SqlDbType.VarChar, false, null, null, Enums.Columns.SprzedawcaNazwa);
        AddColumn("_sprzedawcaAdres", SqlDbType.VarChar, false, null, null, Enums.Columns.SprzedawcaAdres);
        AddColumn("_sprzedawcaNIP", SqlDbType.VarChar, false, null, null, Enums.Columns.SprzedawcaNIP);
        AddColumn("_kontrahenttNazwa", SqlDbType.VarChar, false, null, null, Enums.Columns.KontrahentNazwa);
        AddColumn("_nabywcaAdres", SqlDbType.VarChar, false, null, null, Enums.Columns.NabywcaAdres);
        AddColumn("_nabywcaNIP", SqlDbType.VarChar, false, null, null, Enums.Columns.NabywcaNIP);
        AddColumn("_zlecKategoria", SqlDbType.VarChar, false, null, null);
        AddColumn("_zlecStatus", SqlDbType.VarChar, false, null, null);
        AddColumn("_zlecSerial", SqlDbType.VarChar, false, null, null);

        AddColumn("usuniety", SqlDbType.Bit, false, null, null, Enums.Columns.Usuniety);

        // These three use the overload with an extra leading argument and are tagged
        // Enums.Columns.Undefined instead of a named role.
        AddColumn("UNREADABLE", "ostatnia_zmiana_data", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
        AddColumn("UNREADABLE", "ostatnia_zmiana_kto", SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
        AddColumn("UNREADABLE", "ostatnia_zmiana_kto_guid", SqlDbType.Int, false, null, null, Enums.Columns.Undefined);

        // The podmiot id is concatenated into the condition text when the constructor runs, so the
        // value BazaWspolnych.ID_PODMIOTU holds at that moment stays fixed for this instance.
        AddJoinCondition("rachunki.id_podmiotu = " + BazaWspolnych.ID_PODMIOTU, false);
    }
}
