/*
 * Registers the ProtokolyPW columns for the descriptive navigable base, each with its SQL type and
 * a role from DatabaseLibraries.Enums.Columns. Three more columns come from FlagaDokumentu through
 * one join on the protocol's ID_Flagi.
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
   /// Klasa dla dokumentów PW
   /// </summary>
   public class NavDescriptiveDokumentyPW : BaseDescriptiveNavigable
   {
      #region Konstruktor

      /// <summary>
      /// Tworzy nową, nawigowalną bazę dla dokumentów PW
      /// </summary>
      public NavDescriptiveDokumentyPW() :
         base("ProtokolyPW", "ID", string.Empty)
      {
            // The last argument gives each column a role; only columns with a specific role such
            // as Id, Numer or DataWystawienia are tagged, and the rest use Undefined.
            AddColumn("ID", SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.Id);
            AddColumn("NumerFormatowany", SqlDbType.VarChar, false, null, null, DatabaseLibraries.Enums.Columns.Numer);
            AddColumn("WartoscNetto", SqlDbType.BigInt, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
            AddColumn("DataGodzWystawienia", SqlDbType.DateTime, false, null, null, DatabaseLibraries.Enums.Columns.DataWystawienia);
            AddColumn("ID_Flagi", SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.IdFlagi);
            // The WaroscNetto role, spelt as it is, goes to WartoscNettoPLN, while the plain
            // WartoscNetto column stays Undefined.
            AddColumn("WartoscNettoPLN", SqlDbType.Float, false, null, null, DatabaseLibraries.Enums.Columns.WaroscNetto);
            AddColumn("WartoscBruttoPLN", SqlDbType.Float, false, null, null, DatabaseLibraries.Enums.Columns.WartoscBrutto);
            AddColumn("DCDate", SqlDbType.DateTime, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
            AddColumn("Usuniety", SqlDbType.VarChar, false, null, null, DatabaseLibraries.Enums.Columns.Usuniety);
            AddColumn("Guid", SqlDbType.VarChar, false, null, null, DatabaseLibraries.Enums.Columns.Guid);
            AddColumn("Uwagi", SqlDbType.VarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
            AddColumn("Upust", SqlDbType.Decimal, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
            // These three columns come from the FlagaDokumentu source rather than ProtokolyPW, and
            // all of them are tagged Undefined.
            AddColumn("FlagaDokumentu", "I_Nazwa", SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
            AddColumn("FlagaDokumentu", "I_Skrot", SqlDbType.NVarChar, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);
            AddColumn("FlagaDokumentu", "ID_PropagowacKontrahentow", SqlDbType.Int, false, null, null, DatabaseLibraries.Enums.Columns.Undefined);

            // Links each protocol's ID_Flagi to the ID of its FlagaDokumentu row, which supplies
            // the three joined columns.
            AddJoinCondition("protokolypw.[ID_Flagi] = flagadokumentu.[ID]", false);
      }

      #endregion
   }
}
