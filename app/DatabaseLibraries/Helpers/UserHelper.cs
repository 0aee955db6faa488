/*
 * Authenticates a user name against user rows read through CBDAdmUzytkownicy plus one synthetic
 * administrator, and loads per-plugin access levels from CBDAdmAccessRights. ValidateUser hashes a
 * plain password and passes it to ValidateUserHash. ValidateUserHash builds UserProfile objects,
 * picks the first one whose name matches, and reports the first failing check in a
 * UserValidationResult. On success with an explicit connection string, the matched user also
 * receives its access levels via LoadAccessRightsForUser. Every database access goes through
 * GetCBDPolaczenie, which chooses between a new connection and the shared one.
 */
using BaseClasses;
using BaseClasses.Administracja;
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DatabaseLibraries.Helpers
{
    public class UserHelper
    {
        /// <summary>
        /// Outcome of a login check: Result is always set, Message only on failures, and User only
        /// on success.
        /// </summary>
        public class UserValidationResult
        {
            public enum ValidationResult
            {
                OK,
                /// <summary>
                /// Success is an alias with the same underlying value as OK, so a comparison
                /// against either one matches.
                /// </summary>
                Success = OK,
                WrongUserName,
                WrongPassword,
                AccountExpired,
                AccountChanged
            }

            public string Message { get; set; }
            public ValidationResult Result { get; set; }
            public UserProfile User { get; set; }
        }


        /// <summary>
        /// Callers holding a plain password come here; the resulting hash is what ValidateUserHash
        /// compares with each profile's Haslo.
        /// </summary>
        public static UserValidationResult ValidateUser(string userName, string password, string connectionString = null)
        {
            string hash = password.HashString();
            return ValidateUserHash(userName, hash, connectionString);
        }

        /// <summary>
        /// Checks run in a fixed order: unknown name, then KontoPoprawne (AccountChanged), then
        /// KontoWazne (AccountExpired), then hash equality (WrongPassword), and the first failure
        /// is returned. Every call reloads all users, so nothing is kept between calls.
        /// </summary>
        public static UserValidationResult ValidateUserHash(string userName, string hash, string connectionString = null)
        {
            CBDAdmUzytkownicy BDAdmUzytkownicy = new CBDAdmUzytkownicy(GetCBDPolaczenie(connectionString));
            System.Data.DataView DVUzytkownicy = BDAdmUzytkownicy.DajUzytkownikow();
            // Capacity is one larger than the row count to leave room for the synthetic
            // administrator appended below.
            List<UserProfile> users = new List<UserProfile>(DVUzytkownicy.Count + 1);
            foreach (System.Data.DataRowView uzytkownik in DVUzytkownicy)
            {

                UserProfile up = new UserProfile();
                // These casts require non-null values in their columns, since a DBNull there
                // throws InvalidCastException; the text columns go through ToString instead.
                up.Id = (int)uzytkownik["idAdmUzy"];
                up.Nazwa = uzytkownik["auzNazwa"].ToString();
                up.Opis = uzytkownik["auzOpis"].ToString();
                up.Haslo = uzytkownik["auzHaslo"].ToString();
                up.DataUtworzenia = (DateTime)uzytkownik["auzData"];
                up.DataWaznosci = (DateTime)uzytkownik["auzWaznosc"];
                up.Klucz = uzytkownik["auzKlucz"].ToString();
                up.Admin = (bool)uzytkownik["auzAdmin"];
                users.Add(up);
            }

            //dodanie fikcyjnego administratora na potrzebę działania Entity-Managera
            UserProfile EntityAdmin = new UserProfile();
            EntityAdmin.Id = 0;
            EntityAdmin.Nazwa = "entity-manager-integration-admin";
            EntityAdmin.Opis = "Fikcyjny adminsitrator dla Entity-Managera";
            // Its password hash is a machine setting; with none set, the account is not added.
            using (Registry.VirtualRegistry registry = new Registry.VirtualRegistry(Registry.RegistryLocation.LocalMachine))
            {
                EntityAdmin.Haslo = registry.GetString("EntityManager.HasloAdministratora", string.Empty);
            }
            EntityAdmin.DataUtworzenia = new DateTime(2008, 3, 16);
            EntityAdmin.DataWaznosci = new DateTime(2100, 1, 1);
            EntityAdmin.Klucz = "";
            EntityAdmin.Admin = true;
            // The account key is the hash of name, Haslo, Opis, both dates in invariant format and
            // the admin flag as 1 or 0, concatenated in the order the inline comments give, so a
            // change to any of these fields changes Klucz.
            String s = string.Format(
                   "{0}" +                                           //auzNazwa
                   "{1}" +                                           //auzHaslo
                   "{2}" +                                           //auzOpis
                   "{3}" +                                           //auzData
                   "{4}" +                                           //auzWaznosc
                   "{5}",                                            //auzAdmin
                    EntityAdmin.Nazwa,
                    EntityAdmin.Haslo,
                    EntityAdmin.Opis,
                    DateTimeHelper.ToInvariantDateString(EntityAdmin.DataUtworzenia),
                    DateTimeHelper.ToInvariantDateString(EntityAdmin.DataWaznosci),
                    EntityAdmin.Admin == true ? "1" : "0");
            EntityAdmin.Klucz = s.HashString();
            if (StringHelper.IsNonEmptyString(EntityAdmin.Haslo))
                users.Add(EntityAdmin);
            //dodanie fikcyjnego administratora na potrzebę działania Entity-Managera
            
            UserProfile up2 = users.FirstOrDefault(x => x.Nazwa.Equals(userName));
            // Name matching uses string.Equals, which is ordinal and case-sensitive. With
            // duplicate names the first profile wins, so a database user takes precedence over the
            // synthetic administrator appended last.
            if (up2 != null)
            {
                if (up2.KontoPoprawne)
                {
                    if (up2.KontoWazne)
                    {
                        if (up2.Haslo == hash)
                        {
                            UserValidationResult res = new UserValidationResult();
                            res.Result = UserValidationResult.ValidationResult.OK;
                            res.User = up2;
                            // Access levels are attached only when the caller passed a connection
                            // string; on the shared connection the profile is returned without
                            // this step.
                            if (StringHelper.IsNonEmptyString(connectionString))
                            {
                                ((ICustomPluginAccessLevel)up2).SetCustomPluginAccessLevel(LoadAccessRightsForUser(up2.Id,connectionString));
                            }
                            return res;
                        }
                        else
                        {
                            return new UserValidationResult
                            {
                                Result = UserValidationResult.ValidationResult.WrongPassword,
                                Message = "Wprowadzone hasło nie pasuje do hasła użytkownika."
                            };
                        }
                    }
                    else
                    {
                        return new UserValidationResult
                        {
                            Result = UserValidationResult.ValidationResult.AccountExpired,
                            Message = "Data ważności konta upłynęła." + Environment.NewLine + "Popraw datę ważności konta w module administracji."
                        };
                    }
                }
                else
                {
                    return new UserValidationResult
                    {
                        Result = UserValidationResult.ValidationResult.AccountChanged,
                        Message = "Klucz konta nie zgadza się, konto mogło zostać uszkodzone." + Environment.NewLine + "Popraw informację w module administracji."
                    };
                }
            }
            else
            {
                return new UserValidationResult
                {
                    Result = UserValidationResult.ValidationResult.WrongUserName,
                    Message = "Nie istnieje użytkownik o podanej nazwie."
                };
            }
        }

        /// <summary>
        /// Builds a map from user id to plugin name to AccessLevel from the rows DajUprawnienia
        /// returns for singleUserId. LoadAccessRightsForUser passes its id here and then reads only
        /// that id's entry.
        /// </summary>
        public static UserPluginAccessLevel LoadAccessRights(int? singleUserId = null,string connectionString = null)
        {
            UserPluginAccessLevel result = new UserPluginAccessLevel();
            // Index 0 is filled up front, so a lookup of user 0 yields an entry even when no rows
            // come back; the synthetic administrator has Id 0.
            result[0] = new PluginAccessLevel();
            CBDAdmAccessRights BDAdmAccessRights = new CBDAdmAccessRights(GetCBDPolaczenie(connectionString));
            System.Data.DataTable DTAccessRights = BDAdmAccessRights.DajUprawnienia(singleUserId);
            foreach (System.Data.DataRow row in DTAccessRights.Rows)
            {
                // adpPoziom is used as an index into this array: 0 gives Full, 1 gives View, 2
                // gives None.
                AccessLevel[] levels = { AccessLevel.Full, AccessLevel.View, AccessLevel.None };
                int userId = row["idAdmUzyUpr"].ToInt();
                int level = row["adpPoziom"].ToInt(0);               
                string pluginName = DataGettingHelper.ToString(row["prgNazwaProgramu"]);
                string pluginKey = DataGettingHelper.ToString(row["prgKlucz"]);
                // Rows with a negative user id are skipped.
                if (userId >= 0)
                {
                    result[userId][pluginName] = levels[level];
                }
            }
            return result;
        }
        /// <summary>
        /// Returns the entry for userId from the full result that LoadAccessRights builds for that
        /// id.
        /// </summary>
        public static PluginAccessLevel LoadAccessRightsForUser(int userId, string connectionString = null)
        {
            return LoadAccessRights(userId, connectionString)[userId];
        }

        /// <summary>
        /// A non-blank connection string yields a new CBDPolaczenie initialised with it. Null,
        /// empty or whitespace falls back to the shared CBDPolaczenie.Connection.
        /// </summary>
        private static CBDPolaczenie GetCBDPolaczenie(string connectionString)
        {
            if (!string.IsNullOrWhiteSpace(connectionString))
            {
                var result = new CBDPolaczenie();
                result.Initialize(connectionString);
                return result;
            }
            else
            {
                return CBDPolaczenie.Connection;
            }
        }
    }
}
