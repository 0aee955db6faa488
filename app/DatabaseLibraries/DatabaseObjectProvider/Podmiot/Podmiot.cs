using System;

namespace DatabaseLibraries.DatabaseObjectProvider.Podmiot
{
    /// <summary>
    /// Klasa do zarzadzania obiektami klasy CPodmiot
    /// </summary>
    public class Podmiot
    {
        /// <summary>
        /// Obiekt reprezentujący wiersz tabeli BFirma.
        /// </summary>
        private CPodmiot _dokument;

        /// <summary>
        /// Konstruktor klasy.
        /// </summary>
        public Podmiot()
        {
            // A new object starts with ID -1, which ZapiszPodmiot treats as not yet stored. It
            // also gets a fresh Guid.
            UstawDokument(new CPodmiot());

            // Domyślne wartości:
            this.Dokument.ID = -1;
            this.Dokument.Guid = Guid.NewGuid();
        }

        /// <summary>
        /// Obiekt reprezentujący wiersz tabeli BFirma.
        /// </summary>
        public CPodmiot Dokument
        {
            get { return _dokument; }
        }
        private void UstawDokument(CPodmiot value)
        {
            this._dokument = value;
        }

        /// <summary>
        /// Wczytuje podmiot na podstawie ID.
        /// </summary>
        /// <param name="idPodmiotu">Numer identyfikacyjny podmiotu (PK).</param>
        /// <returns>Podmiot jako obiekt.</returns>
        public static Podmiot WczytajPodmiot(int idPodmiotu)
        {
            Podmiot podmiot = new Podmiot();

            using (NavBDPodmioty nav = new NavBDPodmioty())
            {
                var row = nav.DajPodmiot(idPodmiotu);
                podmiot.UstawDokument(CPodmiot.UtworzDokument(row));
            }

            return podmiot;
        }

        /// <summary>
        /// Zapisuje podmiot do tabeli BFirma.
        /// </summary>
        /// <param name="podmiot">Podmiot do zapisania w bazie danych.</param>
        /// <returns>Podmiot wczytany ponownie z bazy danych.</returns>
        public static Podmiot ZapiszPodmiot(Podmiot podmiot)
        {
            // Jeżeli to nie jest nowy, to go zapisujemy jako modyfikację:
            if (podmiot.Dokument.ID > 0)
            {
                // Only a positive ID counts as an existing record, so 0 or -1 leads to an insert.
                using (NavBDPodmioty nav = new NavBDPodmioty())
                {
                    var row = nav.DajPodmiot(podmiot.Dokument.ID);

                    CPodmiot.WriteRow(podmiot.Dokument, row);
                    nav.UpdateData();
                }

                // A new instance is returned, reread from the database. The object passed in is
                // not the one returned.
                return WczytajPodmiot(podmiot.Dokument.ID);
            }


            using (NavBDPodmioty nav2 = new NavBDPodmioty())
            {
                // The new row is created with the object's Guid before the other fields are
                // written.
                var row2 = nav2.UtworzNowyPodmiot(podmiot.Dokument.Guid);
                // ID is taken from the new row before WriteRow, which never sets ID. The reload at
                // the end depends on it.
                podmiot.Dokument.ID = BaseClasses.Helpers.DataGettingHelper.ToInt(row2["ID"]);
                CPodmiot.WriteRow(podmiot.Dokument, row2);

                nav2.UpdateData();
            }

            return WczytajPodmiot(podmiot.Dokument.ID);
        }
    }
}
