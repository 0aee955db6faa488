/*
 * Maps per-user access rights between DataRow objects and in-memory lists. A user's rights load as
 * one AccessRights per row for that user. Saving builds one entry per plugin GUID from a
 * PluginAccessLevel and signs each entry with a hex hash of its user, GUID and level. It then
 * writes the list over the user's table rows and reads everything back, so the result holds the
 * stored values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses.Administracja;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.AccessRights
{
    public class AccessRights
    {
        private int idUzytkownika;
        private int id;
        private string guid;
        private int dostepnosc;
        private string klucz;

        public AccessRights()
        {
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int IdUzytkownika
        {
            get { return idUzytkownika; }
            set { idUzytkownika = value; }
        }

        public string Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        public int Dostepnosc
        {
            get { return dostepnosc; }
            set { dostepnosc = value; }
        }

        public string Klucz
        {
            get { return klucz; }
            set { klucz = value; }
        }

        /// <summary>
        /// Id comes from the "__id" column and is read here but never written by SaveToRow.
        /// Dostepnosc passes 0 as the ToInt fallback argument. Guid and Klucz are upper-cased,
        /// matching the upper-case GUID text that ZapiszUprawnienia builds and hashes.
        /// </summary>
        public static AccessRights LoadFromRow(DataRow row)
        {
            var retval = new AccessRights();

            retval.Id = row["__id"].ToInt();
            retval.IdUzytkownika = row[DatabaseTablesData.AdmUprawnienia.COL__ID_UZYTKOWNIKA].ToInt();
            retval.Dostepnosc = row[AccessRightsHelper.KolumnaUprawnienia].ToInt(0);

            retval.Guid = DataGettingHelper.ToString(row["guGuid"]).ToUpper();
            retval.Klucz = DataGettingHelper.ToString(row[AccessRightsHelper.KolumnaKluczAutoryzacyjny]).ToUpper();

            return retval;
        }
        public static void SaveToRow(DataRow row, AccessRights accessRights)
        {
            row[DatabaseTablesData.AdmUprawnienia.COL__ID_UZYTKOWNIKA] = accessRights.IdUzytkownika;
            row[AccessRightsHelper.KolumnaUprawnienia] = accessRights.Dostepnosc;

            row["guGuid"] = accessRights.Guid;
            row[AccessRightsHelper.KolumnaKluczAutoryzacyjny] = accessRights.Klucz;
        }
    }

    public class UserAccesRights
    {
        private int idUzytkownika;
        private List<AccessRights> accessRights;

        public UserAccesRights()
        {
        }

        public int IdUzytkownika
        {
            get { return idUzytkownika; }
            set { idUzytkownika = value; }
        }

        public List<AccessRights> AccessRights
        {
            get { return accessRights; }
            set { accessRights = value; }
        }

        /// <summary>
        /// Opens its own NavBDAdmAccessRights, disposed before the method returns, and converts
        /// each row returned for the user with AccessRights.LoadFromRow.
        /// </summary>
        public static UserAccesRights WczytajUprawnienia(int idUzytkownika)
        {
            var userRights = new UserAccesRights();
            userRights.IdUzytkownika = idUzytkownika;

            using (var navBdUprawnienia = new NavBDAdmAccessRights())
            {
                var accRights = navBdUprawnienia.DajPozycje(idUzytkownika);

                userRights.AccessRights = accRights.Select(DatabaseLibraries.DatabaseObjectProvider.AccessRights.AccessRights.LoadFromRow).ToList();
            }

            return userRights;
        }

        /// <summary>
        /// The second loop runs only after every entry's GUID and level are set, because the key
        /// hashes the text "user#GUID#level". For user 5 and level 2 that is "5#", then the
        /// upper-case hyphenated ("D") GUID, then "#2", hashed with hex output.
        /// </summary>
        public static UserAccesRights ZapiszUprawnienia(int idUzytkownika, PluginAccessLevel access)
        {
            var userRights = new UserAccesRights();
            userRights.IdUzytkownika = idUzytkownika;
            userRights.AccessRights = new List<AccessRights>();

            foreach (var accessLevel in access.InternalDictionary)
            {
                var accRights = new AccessRights();

                accRights.IdUzytkownika = idUzytkownika;
                accRights.Guid = accessLevel.Key.ToString("D").ToUpper();
                accRights.Dostepnosc = AccessLevelHelper.ToInt(accessLevel.Value);

                userRights.AccessRights.Add(accRights);
            }

            foreach (var accessLevel in userRights.AccessRights)
            {
                var line = $"{accessLevel.IdUzytkownika}#{accessLevel.Guid}#{accessLevel.Dostepnosc}";
                accessLevel.Klucz = GlobalHelper.HashString(line, GlobalHelper.HashReturnType.HEX);
            }

            return ZapiszUprawnienia(userRights);
        }

        /// <summary>
        /// After WyrownajLiczbeWierszy, rows 0 to Count-1 receive the list's entries in order, so a
        /// row's position, not its Id, decides which entry it gets. UpdateData then stores the
        /// table, and the user's rights are reloaded so that ids from the database appear in the
        /// result.
        /// </summary>
        public static UserAccesRights ZapiszUprawnienia(UserAccesRights userRights)
        {
            using (var navBdAccRights = new NavBDAdmAccessRights())
            {
                var accRightsTable = navBdAccRights.DajTabelePozycji(userRights.IdUzytkownika);
                accRightsTable.WyrownajLiczbeWierszy(userRights.AccessRights.Count);

                for (int i = 0; i < userRights.AccessRights.Count; i++)
                {
                    DatabaseLibraries.DatabaseObjectProvider.AccessRights.AccessRights.SaveToRow(accRightsTable.Rows[i], userRights.AccessRights[i]);
                }

                navBdAccRights.UpdateData();
            }

            return WczytajUprawnienia(userRights.IdUzytkownika);
        }
    }
}
