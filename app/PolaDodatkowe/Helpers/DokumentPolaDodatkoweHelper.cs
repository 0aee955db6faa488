/*
 * Extension methods that move custom-field values between documents, and between a document and an
 * editor dictionary of CustomField objects. Copy and import both clear the target's list first and
 * rebuild it from the cached definitions for the target document type, keeping only visible
 * fields. FillCustomFieldsDictionary loads stored values into the dictionary, and
 * ZapiszPolaDodatkowe writes them back by name. Object-typed values cross this boundary as JSON:
 * they are serialized on save and parsed on load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseClasses.Interfaces.Entities;
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using CommonClasses.PolaDodatkowe.Enums;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Newtonsoft.Json;

namespace PolaDodatkowe.Helpers
{
    public static class DokumentPolaDodatkoweHelper
    {
        /// <summary>
        /// Fields are matched by name only, and if the source has duplicate names only the first is
        /// used. A visible target field with no source entry of that name stays absent. Each copy
        /// keeps the source's document type and field type but takes the target's document Guid.
        /// </summary>
        public static void CopyCustomFieldsFrom<TDokument>(this IDokumentPolaDodatkowe<TDokument> target, IDokumentPolaDodatkowe<TDokument> source) where TDokument : IIdentifiableDocument
        {
            target.PolaDodatkowe.Clear();

            PolaDodatkoweTypDokumentu typDokumentu = PolaDodatkoweTypDokumentu.FromDocument(target);

            var cache = CustomFieldsCache.Cache.Definitions[typDokumentu];
            foreach (var info in cache.GetFieldControlInfos().Where(x => x.IsVisible))
            {
                CPoleDodatkowe sourcePole = source.PolaDodatkowe.FirstOrDefault(x => x.Nazwa == info.Name);

                if (sourcePole != null)
                {
                    target.PolaDodatkowe.Add(new CPoleDodatkowe(sourcePole.TypDokumentu, sourcePole.TypPola)
                    {
                        DokumentGuid = target.Dokument.Guid,
                        Nazwa = sourcePole.Nazwa,
                        Wartosc = sourcePole.Wartosc
                    });
                }
            }
        }

        /// <summary>
        /// Metoda kopiuje wartości z pól dodatkowych o typach zgodnych wskazanych w definiacji pól dodatkowych z innego źródła oraz docelowego typu dokumentu.
        /// </summary>
        public static void ImportCustomFieldsFrom<T>(this IDokumentPolaDodatkowe<T> targetDocument, PolaDodatkoweTypDokumentu sourceDocumentType, Guid sourceDocumentId) where T : IIdentifiableDocument
        {
            // Clearing first means any target field that is not imported ends up absent rather
            // than keeping an old value.
            targetDocument.PolaDodatkowe.Clear();

            PolaDodatkoweTypDokumentu gelTypDokumentu = PolaDodatkoweTypDokumentu.FromDocument(targetDocument);
            CustomFieldsDefinition definition = CustomFieldsCache.Cache.Definitions[gelTypDokumentu];
            CustomFieldsDefinition sourceDefinition = CustomFieldsCache.Cache.Definitions[sourceDocumentType];
            
            // Target and source definitions are paired by path key, not by Name.
            Dictionary<string, IFieldControlInfo> targetInfo = definition.GetFieldControlInfosByPath();;
            Dictionary<string, IFieldControlInfo> sourceInfo = sourceDefinition.GetFieldControlInfosByPath();
            List<CPoleDodatkowe> sourceValues = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(sourceDocumentType, sourceDocumentId);

            foreach (var target in targetInfo)
            {
                IFieldControlInfo info = target.Value;
                var name = target.Key;
                // A field is imported only when the target is visible and marked Import, the same
                // path exists in the source, the source is marked Export, and both have the same
                // Type. For example, a Decimal target with an Integer source at the same path is
                // skipped.
                if (info.IsVisible && info.ImportAction == ImportAction.Import && sourceInfo.ContainsKey(name))
                {
                    IFieldControlInfo source = sourceInfo[name];
                    if (source.ExportAction == ExportAction.Export && source.Type == info.Type)
                    {
                        // The stored value is found by the source's Name but written under the
                        // target's Name, so the two names can differ for the same path.
                        var sValue = sourceValues.FirstOrDefault(x => x.Nazwa == source.Name);
                        if (sValue != null)
                        {
                            // The document type comes from the target, while the field type is
                            // taken from the stored source value.
                            var pole = new CPoleDodatkowe(gelTypDokumentu, sValue.TypPola)
                            {
                                Nazwa = info.Name,
                                Wartosc = sValue.Wartosc,
                                DokumentGuid = targetDocument.Dokument.Guid
                            };
                            targetDocument.PolaDodatkowe.Add(pole);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only keys already in the dictionary are filled. Stored fields with no matching key are
        /// ignored, and keys with no stored field keep their current Value.
        /// </summary>
        public static void FillCustomFieldsDictionary<TDokument>(this IDokumentPolaDodatkowe<TDokument> dokument, Dictionary<string, CustomField> target) where TDokument : IIdentifiableDocument
        {
            foreach (var pole in dokument.PolaDodatkowe)
            {
                if (target.ContainsKey(pole.Nazwa))
                {
                    target[pole.Nazwa].Value = GetValue(pole);
                }
            }
        }

        /// <summary>
        /// For each dictionary key, an existing entry with that name is updated. A missing one is
        /// created with a fresh Guid and a field type mapped from the CustomField. Stored fields
        /// whose names are not keys are left untouched.
        /// </summary>
        public static void ZapiszPolaDodatkowe<TDokument>(this IDokumentPolaDodatkowe<TDokument> dokument, Dictionary<string, CustomField> fields) where TDokument : IIdentifiableDocument
        {
            foreach (var field in fields)
            {
                var pole = dokument.PolaDodatkowe.FirstOrDefault(x => x.Nazwa == field.Key);
                // A null entry removes an existing field and is otherwise skipped.
                if (field.Value == null)
                {
                    if (pole != null)
                    {
                        dokument.PolaDodatkowe.Remove(pole);
                    }
                    continue;
                }

                if (pole == null)
                {
                    PoleDodatkoweTyp typPola = GetTypPola(field.Value);
                    pole = new CPoleDodatkowe(PolaDodatkoweTypDokumentu.FromDocument(dokument), typPola)
                    {
                        Nazwa = field.Key,
                        DokumentGuid = dokument.Dokument.Guid,
                        Guid = Guid.NewGuid()
                    };
                    dokument.PolaDodatkowe.Add(pole);
                }
                // The conversion runs after creation, so new and existing entries pass through the
                // same JSON step. An existing entry keeps its stored field type even if the
                // CustomField type differs.
                pole.Wartosc = GetWartosc(field.Value);
            }
        }

        /// <summary>
        /// Maps the editor field type to the stored type. Unlisted types (Text) fall back to Text.
        /// </summary>
        private static PoleDodatkoweTyp GetTypPola(CustomField field)
        {
            switch (field.Type)
            {
                case CustomFieldType.Boolean:
                    return PoleDodatkoweTyp.Boolean;
                case CustomFieldType.Integer:
                    return PoleDodatkoweTyp.Integer;
                case CustomFieldType.Date:
                    return PoleDodatkoweTyp.Date;
                case CustomFieldType.Decimal:
                    return PoleDodatkoweTyp.Decimal;
                case CustomFieldType.Object:
                    return PoleDodatkoweTyp.Object;
                case CustomFieldType.Resource:
                    return PoleDodatkoweTyp.Zasob;
                case CustomFieldType.Reference:
                    return PoleDodatkoweTyp.Referencja;
                case CustomFieldType.Image:
                    return PoleDodatkoweTyp.Obraz;
                case CustomFieldType.Attachment:
                    return PoleDodatkoweTyp.Zalacznik;
                case CustomFieldType.Email:
                    return PoleDodatkoweTyp.Text;
                default:
                    return PoleDodatkoweTyp.Text;
            }
        }

        /// <summary>
        /// Object values are stored as JSON text. They are parsed here without a target type, so
        /// the result is a generic JSON object tree rather than a typed instance.
        /// </summary>
        private static object GetValue(CPoleDodatkowe pole)
        {
            if (pole.TypPola == PoleDodatkoweTyp.Object && pole.Wartosc != null)
            {
                return JsonConvert.DeserializeObject(pole.Wartosc.ToString());
            }
            return pole.Wartosc;
        }

        private static object GetWartosc(CustomField field)
        {
            if (field.Type == CustomFieldType.Object)
            {
                // TypeNameHandling.All writes a $type entry for each object, so the stored JSON
                // records the .NET type names of the value's parts.
                var settings = new JsonSerializerSettings()
                {
                    TypeNameHandling = TypeNameHandling.All
                };
                return JsonConvert.SerializeObject(field.Value, settings);
            }
            return field.Value;
        }
    }
}
