/*
 * Registers the ProtokolyRW columns for the descriptive navigable base, pairing each with its SQL
 * type and a role from DatabaseLibraries.Enums.Columns. The set matches the PW class, with three
 * FlagaDokumentu columns joined through ID_Flagi.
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
   /// Klasa dla dokumentów RW
   /// </summary>
   public class NavDescriptiveDokumentyRW : BaseDescriptiveNavigable
   {
      #region Konstruktor

      /// <summary>
      /// Tworzy nową, nawigowalną bazę dla dokumentów RW
      /// </summary>
      public NavDescriptiveDokumentyRW() :
         base("ProtokolyRW", "ID", string.Empty)
      {
            // Roles mark the Id, Numer, DataWystawienia, IdFlagi, PLN value, Usuniety and Guid
            // columns; the other columns use Undefined.
            AddColumn("ID", SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.Id);
            AddColumn("NumerFormatowany", SqlDbType.VarChar, false, null, null, DatabaseLibraries.Enums.Columns.Numer);
            AddColumn("WartoscNetto", SqlDbType.BigInt, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
            AddColumn("DataGodzWystawienia", SqlDbType.DateTime, false, null, null, DatabaseLibraries.Enums.Columns.DataWystawienia);
            AddColumn("ID_Flagi", SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.IdFlagi);
            // WaroscNetto, spelt that way in the enum, is given to WartoscNettoPLN, and
            // WartoscBrutto to WartoscBruttoPLN.
            AddColumn("WartoscNettoPLN", SqlDbType.Float, false, null, null, DatabaseLibraries.Enums.Columns.WaroscNetto);
            AddColumn("WartoscBruttoPLN", SqlDbType.Float, false, null, null, DatabaseLibraries.Enums.Columns.WartoscBrutto);
            AddColumn("DCDate", SqlDbType.DateTime, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
            AddColumn("Usuniety", SqlDbType.VarChar, false, null, null, DatabaseLibraries.Enums.Columns.Usuniety);
            AddColumn("Guid", SqlDbType.VarChar, false, null, null, DatabaseLibraries.Enums.Columns.Guid);
            AddColumn("Uwagi", SqlDbType.VarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
            AddColumn("Upust", SqlDbType.Decimal, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
            // These columns come from FlagaDokumentu and are reached through the join condition
            // below.
            AddColumn("FlagaDokumentu", "I_Nazwa", SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
            AddColumn("FlagaDokumentu", "I_Skrot", SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
            AddColumn("FlagaDokumentu", "ID_PropagowacKontrahentow", SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);

            // There is one condition for the single joined source: the protocol's ID_Flagi is
            // matched to FlagaDokumentu.ID.
            AddJoinCondition("Protokolyrw.[ID_Flagi] = FlagaDokumentu.[ID]", false);
      }

      #endregion
   }
}
