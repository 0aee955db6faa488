/*
 * Carries the BaseLinker connection settings, including a storage mode that falls back to the
 * older NowyMagazynBL flag until it is set explicitly.
 */
using BaseClasses.Interfaces;
using System;

namespace CommonClasses
{
    public class UstawieniaBaseLinker
    {
        /// <summary>
        /// Null means NewStorageMode has never been assigned; only in that state does the getter
        /// consult NowyMagazynBL.
        /// </summary>
        private NewStorageMode? _newStorageModeModel;

        /// <summary>
        /// Url do api sklepu, bez /api
        /// </summary>
        public string ApiUrl { get; set; }

        /// <summary>
        /// Klucz dostêpu wygenrowany we wtyczcue BasLinkera
        /// </summary>
        public string ApiKey { get; set; }

        /// <summary>
        /// Id podmiotu przypisanego
        /// </summary>
        public int IdPodmiotu { get; set; }
        
        public Guid RodzajCenySprzedazy { get; set; }
        public Guid RodzajCenyZakupu { get; set; }
        
        [Obsolete]
        public bool NowyMagazynBL { get; set; }
        
        public bool IsCategoryRequired { get; set; }

        public NewStorageMode NewStorageMode
        {
            // Until a value is assigned, NowyMagazynBL true yields EnabledWithOrders and false
            // yields Disabled. After any assignment the stored value wins, and NowyMagazynBL no
            // longer affects the result.
            get => _newStorageModeModel
                   ?? (NowyMagazynBL
                       ? NewStorageMode.EnabledWithOrders
                       : NewStorageMode.Disabled);
            set => _newStorageModeModel = value;
        }

        public int ConnectionsPerMinute { get; set; } = 100;
        
    }
}
