/*
 * Registers the ProtokolyPZ columns for the descriptive navigable base, each with its SQL type and
 * a Columns role. Unlike the PW and RW classes it also keeps ID_Kontrahenta and ID_Faktury, and it
 * joins two sources: Podmiot on ID_Kontrahenta for a name, and FlagaDokumentu on ID_Flagi for the
 * flag columns.
 */
#region Using

using System;
using System.Data;

using BaseClasses.DataTypes;

using Dalbeno.Base;

#endregion

namespace DatabaseLibraries
{
   /// <summary>
   /// Klasa dla dokumentów PZ
   /// </summary>
   public class NavDescriptiveDokumentyPZ : BaseDescriptiveNavigable
   {
      #region Konstruktor

      /// <summary>
      /// Tworzy nową, nawigowalną bazę dla dokumentów PZ
      /// </summary>
      public NavDescriptiveDokumentyPZ() :
         base("ProtokolyPZ", "ID", string.Empty)
      {
            AddColumn("ID", SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.Id);
            AddColumn("NumerFormatowany", SqlDbType.VarChar, false, null, null, DatabaseLibraries.Enums.Columns.Numer);
            AddColumn("WartoscNetto", SqlDbType.BigInt, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
            AddColumn("DataGodzWystawienia", SqlDbType.DateTime, false, null, null, DatabaseLibraries.Enums.Columns.DataWystawienia);
            // ID_Kontrahenta is tagged IdKontrahenta and is also the key of the Podmiot join
            // below; ID_Faktury has no role.
            AddColumn("ID_Kontrahenta", SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.IdKontrahenta);
            AddColumn("ID_Faktury", SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
            AddColumn("ID_Flagi", SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.IdFlagi);
            // WartoscNettoPLN, not WartoscNetto, takes the WaroscNetto role, and the PLN gross
            // value takes WartoscBrutto.
            AddColumn("WartoscNettoPLN", SqlDbType.Float, false, null, null, DatabaseLibraries.Enums.Columns.WaroscNetto);
            AddColumn("WartoscBruttoPLN", SqlDbType.Float, false, null, null, DatabaseLibraries.Enums.Columns.WartoscBrutto);
            AddColumn("DCDate", SqlDbType.DateTime, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
            AddColumn("Usuniety", SqlDbType.VarChar, false, null, null, DatabaseLibraries.Enums.Columns.Usuniety);
            AddColumn("Guid", SqlDbType.VarChar, false, null, null, DatabaseLibraries.Enums.Columns.Guid);
            AddColumn("Uwagi", SqlDbType.VarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
            AddColumn("Upust", SqlDbType.Decimal, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
            AddColumn("FlagaDokumentu", "I_Nazwa", SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
            AddColumn("FlagaDokumentu", "I_Skrot", SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
            AddColumn("FlagaDokumentu", "ID_PropagowacKontrahentow", SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
            // Podmiot.Nazwa is the only joined column with a role, so KontrahentNazwa maps to the
            // Nazwa of the Podmiot row reached through ID_Kontrahenta.
            AddColumn("Podmiot", "Nazwa", SqlDbType.VarChar, false, null, null, DatabaseLibraries.Enums.Columns.KontrahentNazwa);

            // Each joined source needs its own condition: Podmiot is matched through
            // ID_Kontrahenta, and FlagaDokumentu through ID_Flagi.
            AddJoinCondition("ProtokolyPZ.[ID_Kontrahenta] = Podmiot.[ID]", false);
            AddJoinCondition("ProtokolyPZ.[ID_Flagi] = FlagaDokumentu.[ID]", false);
      }

      #endregion
   }
}
