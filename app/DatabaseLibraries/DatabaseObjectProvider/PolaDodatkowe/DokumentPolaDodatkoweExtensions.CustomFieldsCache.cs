/*
 * Reads the default print template for a document from its custom fields. Both methods look up the
 * cached custom-field definition for the document's type. They report no template when the
 * definition names no template field, or when the template configuration is missing or not
 * visible. Only GetCustomDefaultPrintTemplateId goes on to find the named field among the
 * document's fields and return the Id of its Reference value.
 */
using BaseClasses.Interfaces.Entities;
using CommonClasses.PolaDodatkowe.Definitions;
using DatabaseLibraries.DatabaseObjectProvider.Cache.CustomFieldsCache;
using System;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe
{
    public static class DokumentPolaDodatkoweExtensions
    {
        /// <summary>
        /// Even when HasCustomDefaultPrintTemplate is true, this can still return null: the
        /// document may have no field with that name, its value may not be a Reference, or the
        /// Reference Id may be null.
        /// </summary>
        public static Int32? GetCustomDefaultPrintTemplateId<TDokument>(this IDokumentPolaDodatkowe<TDokument> dokument)
            where TDokument : IIdentifiableDocument
        {
            PolaDodatkoweTypDokumentu typDokumentu = PolaDodatkoweTypDokumentu.FromDocument(dokument);

            CustomFieldsDefinition definition = CustomFieldsCache.Cache.Definitions[typDokumentu];

            if (String.IsNullOrEmpty(definition.DefaultTemplateForDocument))
            {
                return null;
            }
            else
            {
                var configuration = definition.GetDefaultPrintTemplateForDocument();
                if ((configuration == null) || (!(configuration.IsVisible)))
                {
                    return null;
                }
                else
                {
                    // Matches the field by exact name against the template field named in the
                    // definition, and takes the first match.
                    var pole = dokument.PolaDodatkowe.FirstOrDefault(a => a.Nazwa == definition.DefaultTemplateForDocument);
                    return (pole?.Wartosc as CommonClasses.PolaDodatkowe.Reference)?.Id;
                }
            }            
        }

        /// <summary>
        /// Applies the same two checks as GetCustomDefaultPrintTemplateId but does not look at the
        /// document's own field values.
        /// </summary>
        public static Boolean HasCustomDefaultPrintTemplate<TDokument>(this IDokumentPolaDodatkowe<TDokument> dokument)
            where TDokument : IIdentifiableDocument
        {
            PolaDodatkoweTypDokumentu typDokumentu = PolaDodatkoweTypDokumentu.FromDocument(dokument);

            CustomFieldsDefinition definition = CustomFieldsCache.Cache.Definitions[typDokumentu];

            if (String.IsNullOrEmpty(definition.DefaultTemplateForDocument))
            {
                return false;
            }
            else
            {
                var configuration = definition.GetDefaultPrintTemplateForDocument();
                return (configuration != null) && (configuration.IsVisible);
            }
        }
    }
}
