/*
 * Holds the PrestaShop connection settings and round-trips them through XML via
 * SerializationHelper. After deserializing, FromXml replaces zeros in the identifier, chunk-size
 * and parallelism settings with the same defaults the property initializers give.
 */
using System;

namespace CommonClasses
{
    public class UstawieniaPrestaShop
    {
        public string ApiUrl { get; set; }

        public string ApiKey { get; set; }

        public int IdPodmiotu { get; set; } = 1;

        public int IdMagazynu { get; set; } = 1;

        public Guid RodzajCenySprzedazy { get; set; }

        public Guid RodzajCenyZakupu { get; set; }

        public int DownloadChunkSize { get; set; } = 100;

        public int ParallelDownloads { get; set; } = 4;

        public int UploadChunkSize { get; set; } = 100;

        public int ParallelUploads { get; set; } = 2;

        public bool UseCustomVatRate { get; set; } = false;

        public int? CustomVatRate { get; set; }

        /// <summary>
        /// The settings as the XML that FromXml reads back.
        /// </summary>
        public string ToXml()
        {
            return BaseClasses.Helpers.SerializationHelper.ToXml(this);
        }

        public static UstawieniaPrestaShop FromXml(string xml)
        {
            var model =
                BaseClasses.Helpers.SerializationHelper.FromXml<UstawieniaPrestaShop>(xml);
            // Each zero is taken as not set and replaced by its initializer default, so a stored
            // IdMagazynu of 0 comes back as 1 and a DownloadChunkSize of 0 comes back as 100. An
            // intended 0 therefore cannot survive a round-trip. Negative values pass through
            // unchanged, and UseCustomVatRate and CustomVatRate are left as read.
            if (model.IdMagazynu == 0)
            {
                model.IdMagazynu = 1;
            }

            if (model.IdPodmiotu == 0)
            {
                model.IdPodmiotu = 1;
            }

            if (model.DownloadChunkSize == 0)
            {
                model.DownloadChunkSize = 100;
            }

            if (model.UploadChunkSize == 0)
            {
                model.UploadChunkSize = 100;
            }

            if (model.ParallelDownloads == 0)
            {
                model.ParallelDownloads = 4;
            }

            if (model.ParallelUploads == 0)
            {
                model.ParallelUploads = 2;
            }

            return model;
        }
    }
}
