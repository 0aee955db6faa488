/*
 * Extension methods that decide whether a document's custom fields supply a default print
 * template. Both methods take the cached definition for the document's type. Both require that the
 * definition names a template field and that its template reference exists and is visible.
 * GetCustomDefaultPrintTemplateId then finds the document field with that name and returns the Id
 * of its Reference value.
 */
using System.Linq;
using BaseClasses.Interfaces.Entities;
using CommonClasses.PolaDodatkowe.Enums;
using CommonClasses.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Cache;

namespace DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe
{
    public static class DokumentPolaDodatkoweExtensions
    {
        /// <summary>
        /// Checks if the document has a custom field linked to default print template and returns its value.
        /// </summary>
        public static int? GetCustomDefaultPrintTemplateId<TDokument>(this IDokumentPolaDodatkowe<TDokument> dokument) where TDokument : IIdentifiableDocument
        {
            var typDokumentu = PolaDodatkoweTypDokumentu.FromDocument(dokument);

            // The definition comes from the shared custom fields cache, keyed by the type derived
            // from the document, and is not loaded from the database here.
            var definition = CustomFieldsCache.Cache.Definitions[typDokumentu];
            if (string.IsNullOrEmpty(definition.DefaultTemplateForDocument)) return null;

            var templateReference = definition.GetDefaultPrintTemplateForDocument();
            if (templateReference == null || !templateReference.IsVisible) return null;

            // Fields are matched by exact name. If two fields share the name, the first one wins.
            var customField = dokument.PolaDodatkowe.FirstOrDefault(p =>
                p.Nazwa == definition.DefaultTemplateForDocument);

            // The result is null when no field matches or when its value is not a Reference.
            var reference = customField?.Wartosc as Reference;

            return reference?.Id;
        }

        /// <summary>
        /// Runs the same definition checks without looking at the document's fields, so it can
        /// return true while GetCustomDefaultPrintTemplateId returns null.
        /// </summary>
        public static bool HasCustomDefaultPrintTemplate<TDokument>(this IDokumentPolaDodatkowe<TDokument> dokument) where TDokument : IIdentifiableDocument
        {
            var typDokumentu = PolaDodatkoweTypDokumentu.FromDocument(dokument);

            var definition = CustomFieldsCache.Cache.Definitions[typDokumentu];
            if (string.IsNullOrEmpty(definition.DefaultTemplateForDocument)) return false;

            var templateReference = definition.GetDefaultPrintTemplateForDocument();
            if (templateReference == null || !templateReference.IsVisible) return false;

            return true;
        }
    }
}
