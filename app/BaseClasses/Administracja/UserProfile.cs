using System;
using BaseClasses.Helpers;

namespace BaseClasses.Administracja
{
    /// <summary>
    /// A user of the program (table AdmUzytkownicy). Klucz seals the account's fields: an account
    /// whose fields no longer give its Klucz is reported as damaged.
    /// </summary>
    public class UserProfile : ICustomPluginAccessLevel
    {
        public int Id { get; set; }

        public string Nazwa { get; set; }

        public string Opis { get; set; }

        public string Haslo { get; set; }

        public DateTime DataUtworzenia { get; set; }

        public DateTime DataWaznosci { get; set; }

        public string Klucz { get; set; }

        public bool Admin { get; set; }

        /// <summary>
        /// Marked for deletion in the users window; saved with the next save.
        /// </summary>
        public bool DoUsuniecia { get; set; }

        public PluginAccessLevel PluginAccessLevel { get; private set; } = new PluginAccessLevel();

        public bool KontoPoprawne => Klucz == WyliczKlucz();

        public bool KontoWazne => DataWaznosci >= DateTime.Today;

        private static int ostatnieNoweId;

        /// <summary>
        /// A temporary negative id for a user not saved yet: -1, -2 and so on. UsersForm swaps it
        /// for the table's next id when it saves.
        /// </summary>
        public static int GetNewUserId()
        {
            return System.Threading.Interlocked.Decrement(ref ostatnieNoweId);
        }

        public void GenerujKlucz()
        {
            Klucz = WyliczKlucz();
        }

        /// <summary>
        /// The text hashed is auzNazwa, auzHaslo, auzOpis, auzData, auzWaznosc and auzAdmin, one
        /// after another.
        /// </summary>
        private string WyliczKlucz()
        {
            return string.Format("{0}{1}{2}{3}{4}{5}", Nazwa, Haslo, Opis,
                DataUtworzenia.ToInvariantDateString(), DataWaznosci.ToInvariantDateString(),
                Admin ? "1" : "0").HashString();
        }

        public void SetCustomPluginAccessLevel(PluginAccessLevel pluginAccessLevel)
        {
            PluginAccessLevel = pluginAccessLevel ?? new PluginAccessLevel();
        }

        /// <summary>
        /// An administrator reaches everything; anyone else whatever is not set to None or
        /// NotExists for them.
        /// </summary>
        public bool HasAccessTo(string modul)
        {
            if (Admin)
                return true;
            var level = PluginAccessLevel[modul];
            return level == AccessLevel.Full || level == AccessLevel.View;
        }

        public bool HasAccessTo(long modul)
        {
            return HasAccessTo(modul.ToString());
        }
    }
}
