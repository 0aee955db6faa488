/*
 * Moves one user's access rights between rows of the table read through NavBDAdmAccessRights and
 * AccessRights objects. WczytajUprawnienia reads that user's rows. The PluginAccessLevel overload
 * of ZapiszUprawnienia builds one entry per dictionary item and gives each a hex hash key. The
 * list overload makes the table match the list's length, copies the entries in order, saves, and
 * reloads, so callers get what is now stored.
 */
using BaseClasses.Administracja;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace DatabaseLibraries.DatabaseObjectProvider.AccessRights
{
    public class AccessRights
    {
        public int Id { get; set; }

        public int IdUzytkownika { get; set; }

        public string Guid { get; set; }

        public int Dostepnosc { get; set; }

        public string Klucz { get; set; }

        /// <summary>
        /// Object and key text are uppercased; a "di" value that cannot be converted falls back to
        /// 0.
        /// </summary>
        public static AccessRights LoadFromRow(DataRow row)
        {
            return new AccessRights
            {
                Id = row["ID"].ToInt(),
                IdUzytkownika = row["id_user"].ToInt(),
                Dostepnosc = row["di"].ToInt(0),
                Guid = DataGettingHelper.ToString(row["cObiekt"]).ToUpper(),
                Klucz = DataGettingHelper.ToString(row["rekord"]).ToUpper(),
            };
        }

        /// <summary>
        /// ID is not written, so a reused row keeps its existing ID.
        /// </summary>
        public static void SaveToRow(DataRow row, AccessRights accessRights)
        {
            row["id_user"] = accessRights.IdUzytkownika;
            row["di"] = accessRights.Dostepnosc;
            row["cObiekt"] = accessRights.Guid;
            row["rekord"] = accessRights.Klucz;
        }
    }

    public class UserAccesRights
    {
        public int IdUzytkownika { get; set; }

        public List<AccessRights> AccessRights { get; set; }


        public static UserAccesRights WczytajUprawnienia(int idUzytkownika)
        {
            var result = new UserAccesRights { IdUzytkownika = idUzytkownika };

            using (var nav = new NavBDAdmAccessRights())
            {
                List<DataRow> rows = nav.DajPozycje(idUzytkownika);

                result.AccessRights = rows.Select(x => global::DatabaseLibraries.DatabaseObjectProvider.AccessRights.AccessRights.LoadFromRow(x)).ToList();
            }

            return result;
        }

        /// <summary>
        /// Each entry's key hashes "user:GUID:level", e.g. user 5 with level 2 hashes
        /// "5:&lt;GUID&gt;:2", with the GUID already uppercased.
        /// </summary>
        public static UserAccesRights ZapiszUprawnienia(int idUzytkownika, PluginAccessLevel access)
        {
            var result = new UserAccesRights { IdUzytkownika = idUzytkownika };

            result.AccessRights = new List<AccessRights>();

            foreach (var it in access.InternalDictionary)
            {
                result.AccessRights.Add(
                        new AccessRights()
                        {
                            IdUzytkownika = idUzytkownika,
                            Guid = it.Key.ToString().ToUpper(),
                            Dostepnosc = it.Value.ToInt()
                        });
            }

            foreach (var it in result.AccessRights)
            {
                string toHash = $"{it.IdUzytkownika}:{it.Guid}:{it.Dostepnosc}";
                it.Klucz = toHash.HashString(GlobalHelper.HashReturnType.AsHexadecimalText);
            }

            return ZapiszUprawnienia(result);
        }

        public static UserAccesRights ZapiszUprawnienia(UserAccesRights userRights)
        {
            using (var nav = new NavBDAdmAccessRights())
            {
                var accTable = nav.DajTabelePozycji(userRights.IdUzytkownika);

                // The copy loop indexes rows 0 to Count-1, so the table must have at least that
                // many rows after this call.
                accTable.WyrownajLiczbeWierszy(userRights.AccessRights.Count);

                for (int i = 0; i < userRights.AccessRights.Count; ++i)
                {
                    global::DatabaseLibraries.DatabaseObjectProvider.AccessRights.AccessRights.SaveToRow(accTable.Rows[i], userRights.AccessRights[i]);
                }
                // Nothing reaches the database until UpdateData; the reload below then reads the
                // stored state.
                nav.UpdateData();
            }

            return WczytajUprawnienia(userRights.IdUzytkownika);
        }

    }
}
