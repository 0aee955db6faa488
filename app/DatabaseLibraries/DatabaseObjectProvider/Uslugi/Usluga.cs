/*
 * Loads and saves a service (CUsluga) and records each save with the auditor. Loading builds the
 * document from one NavBDUslugi row fetched by integer id or by Guid. Saving updates the existing
 * row when ID is positive and otherwise fills a new empty main-table row. In both cases it returns
 * a reload by Guid, after passing it to SaveHistory as an update or a create.
 */
using System;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.Uslugi
{
    public class Usluga : IAuditableDocument
    {

        #region Constructors
        public Usluga(CUsluga usluga)
        {
            Dokument = usluga;
        }

        /// <summary>
        /// A new service defaults to ID -1 so ZapiszUsluge inserts it, a VAT rate of 23 and
        /// net-price calculation.
        /// </summary>
        public Usluga()
        {
            Dokument = new CUsluga();
            Dokument.ID = -1;
            Dokument.StawkaVAT = 23;
            Dokument.LiczOdCenBrutto = false;
        }

        #endregion
        
        #region Properties
        public CUsluga Dokument { get; private set; }
        #endregion

        #region Methods
        public static Usluga WczytajUsluge(int idUslugi)
        {
            var usluga = new Usluga();
            using (var s = new NavBDUslugi())
            {
                usluga.Dokument = CUsluga.UtworzDokument(s.DajUsluge(idUslugi));
            }

            return usluga;
        }

        public static Usluga WczytajUsluge(Guid guidUslugi)
        {
            var usluga = new Usluga();
            using (var s = new NavBDUslugi())
            {
                usluga.Dokument = CUsluga.UtworzDokument(s.DajUsluge(guidUslugi));
            }

            return usluga;
        }

        public static Usluga ZapiszUsluge(Usluga usluga)
        {
            if (usluga.Dokument.ID > 0)
            {
                using (var s = new NavBDUslugi())
                {
                    // ID is nullable, hence the cast; the positive check above ensures it has a
                    // value here.
                    var dataRow = s.DajUsluge((int)usluga.Dokument.ID);
                    usluga.Dokument.SaveToRow(dataRow);
                    s.UpdateData();
                }
                var zapisana1 = WczytajUsluge(usluga.Dokument.Guid);
                AuditorHolder.Auditor.SaveHistory(zapisana1, HistoryOfChangesOperation.Update);
                return zapisana1;
            }
            // The insert path never assigns ID locally, so the reload goes by Guid, and the
            // document's Guid must already identify the saved row.
            using (var s = new NavBDUslugi())
            {
                var dataRow = s.GetNewEmptyMainTableRow();
                usluga.Dokument.SaveToRow(dataRow);
                s.UpdateData();
            }

            var zapisana = WczytajUsluge(usluga.Dokument.Guid);
            AuditorHolder.Auditor.SaveHistory(zapisana, HistoryOfChangesOperation.Create);
            return zapisana;
        }

        #endregion

        #region Implementation of IAuditableDocument
        /// <summary>
        /// A null ID is reported as -1.
        /// </summary>
        public int AuditDocumentId => (int)(Dokument.ID != null ? Dokument.ID : -1);

        public string AuditDocumentName => "Usługi";

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        public string ToModelPreviewXml()
        {
            var xml = new UniversalXmlSerializer();
            return xml.Serialize(Dokument);
        }

        #endregion
    }
}
