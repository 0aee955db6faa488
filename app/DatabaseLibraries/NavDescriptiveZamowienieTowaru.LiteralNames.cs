/*
 * Declares the column layout of the zamowienia_towaru table for the shared navigable base. It
 * registers each column's name and SQL type and tags the key, owner, contractor, flag, guid, date,
 * number, net, gross and contractor name columns with Enums.Columns roles.
 */
using System.Data;

namespace DatabaseLibraries;

public class NavDescriptiveZamowienieTowaru : BaseDescriptiveNavigable
{
    public NavDescriptiveZamowienieTowaru() : base("zamowienia_towaru", "id", string.Empty)
    {
        // Matches the column list, which has no usuniety column, unlike the rachunki and zlecenia
        // descriptors.
        HasDeleteFlagColumn = false;
        AddColumn("id", SqlDbType.Int, false, null, null,Enums.Columns.Id);
        AddColumn("id_podmiotu", SqlDbType.Int, false, null, null, Enums.Columns.IdPodmiotu);
        AddColumn("id_kontrahenta", SqlDbType.Int, false, null, null, Enums.Columns.IdKontrahenta);
        AddColumn("id_person", SqlDbType.Int, false, null, null);
        AddColumn("id_flagi", SqlDbType.Int, false, null, null, Enums.Columns.IdFlagi);
        // Here guid is typed UniqueIdentifier, while rachunki registers it as VarChar and zlecenia
        // as NVarChar.
        AddColumn("guid", SqlDbType.UniqueIdentifier, false, null, null, Enums.Columns.Guid);
        AddColumn("data", SqlDbType.DateTime, false, null, null, Enums.Columns.DataWystawienia);
        AddColumn("timestamp_", SqlDbType.DateTime, false, null, null);
        AddColumn("numer", SqlDbType.NVarChar, false, null, null, Enums.Columns.Numer);
        AddColumn("nrmag", SqlDbType.NVarChar, false, null, null);
        AddColumn("status", SqlDbType.BigInt, false, null, null);
        AddColumn("netto", SqlDbType.Money, false, null, null, Enums.Columns.WaroscNetto);
        AddColumn("brutto", SqlDbType.Money, false, null, null, Enums.Columns.WartoscBrutto);
        AddColumn("_jmbrutto", SqlDbType.Decimal, false, null, null);
        AddColumn("_kodwalut", SqlDbType.NVarChar, false, null, null);

        AddColumn("_kontrahenttNazwa", SqlDbType.NVarChar, false, null, null, Enums.Columns.KontrahentNazwa);
        AddColumn("_kontrahenttAdres", SqlDbType.NVarChar, false, null, null);
        AddColumn("_kontrahenttKraj", SqlDbType.NVarChar, false, null, null);
        AddColumn("_kontrahenttNazwa", SqlDbType.NVarChar, false, null, null);
        // Buyer address and NIP carry no role here, whereas zlecenia tags them NabywcaAdres and
        // NabywcaNIP.
        AddColumn("_nabywcaAdres", SqlDbType.NVarChar, false, null, null);
        AddColumn("_nabywcaNIP", SqlDbType.NVarChar, false, null, null);
    }
}
