/*
 * Holds checked, enabled and visible flags for three options, Magazyn, Kasa and Korekty, as plain
 * get/set properties over backing fields, without validation or change notification.
 */
namespace FormMain.Dialogi
{
    public class DeleteOptions
    {
        /// <summary>
        /// The constructor sets nothing, so the starting values come from the field initializers
        /// below.
        /// </summary>
        public DeleteOptions()
        {

        }

        /// <summary>
        /// Each setter writes only its own field; setting a Checked flag never alters the matching
        /// Enabled or Visible flag.
        /// </summary>
        private bool _MagazynChecked = true;
        public bool MagazynChecked { get { return _MagazynChecked; } set { _MagazynChecked = value; } }

        private bool _MagazynEnabled = true;
        public bool MagazynEnabled { get { return _MagazynEnabled; } set { _MagazynEnabled = value; } }

        private bool _MagazynVisible = true;
        public bool MagazynVisible { get { return _MagazynVisible; } set { _MagazynVisible = value; } }

        private bool _KasaChecked = true;
        public bool KasaChecked { get { return _KasaChecked; } set { _KasaChecked = value; } }

        private bool _KasaEnabled = true;
        public bool KasaEnabled { get { return _KasaEnabled; } set { _KasaEnabled = value; } }

        private bool _KasaVisible = true;
        public bool KasaVisible { get { return _KasaVisible; } set { _KasaVisible = value; } }

        private bool _KorektyEnabled = true;
        public bool KorektyEnabled { get { return _KorektyEnabled; } set { _KorektyEnabled = value; } }

        /// <summary>
        /// This is the only flag without an initializer, so Korekty starts hidden (false) while its
        /// enabled and checked flags start true.
        /// </summary>
        private bool _KorektyVisible;
        public bool KorektyVisible { get { return _KorektyVisible; } set { _KorektyVisible = value; } }

        private bool _KorektyChecked = true;
        public bool KorektyChecked { get { return _KorektyChecked; } set { _KorektyChecked = value; } }

    }
}
