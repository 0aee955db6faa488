/*
 * Caches the custom field definition for each document type, along with the grid columns and "is
 * default" flag derived from it, building each on first access. Reset swaps in new Lazy wrappers,
 * so the next read rebuilds from the stored definitions. The column and default maps both read
 * Definitions, so touching either loads the definitions first. GridColumnRefresh only raises an
 * event for subscribers and leaves cached data untouched.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using CommonClasses.PolaDodatkowe.Definitions;

namespace DatabaseLibraries.DatabaseObjectProvider.Cache
{
    public class CustomFieldsCache
    {
        /// <summary>
        /// Shared instance exposed through Cache; the public constructor still lets callers create
        /// separate instances with their own caches.
        /// </summary>
        private static readonly CustomFieldsCache instance = new CustomFieldsCache();
        private Lazy<Dictionary<PolaDodatkoweTypDokumentu, CustomFieldsDefinition>> _definitions;
        private Lazy<Dictionary<PolaDodatkoweTypDokumentu, bool>> _isDefinitionDefault;
        private Lazy<Dictionary<PolaDodatkoweTypDokumentu, List<CustomColumnInfo>>> _customColumns;
        public event EventHandler<CustomFieldGridColumnChangedEventArgs> CustomFieldGridColumnChanged;
        public Dictionary<PolaDodatkoweTypDokumentu, CustomFieldsDefinition> Definitions => _definitions.Value;
        public Dictionary<PolaDodatkoweTypDokumentu, bool> IsDefinitionDefault => _isDefinitionDefault.Value;
        public Dictionary<PolaDodatkoweTypDokumentu, List<CustomColumnInfo>> CustomColumns => _customColumns.Value;
        public static CustomFieldsCache Cache => instance;

        public CustomFieldsCache()
        {
            // Calling Reset here ensures the Lazy fields are never null before the first property
            // read.
            Reset();
        }

        public void Refresh()
        {
            // Dictionaries handed out earlier are not cleared; callers holding one keep the old
            // data, and only later property reads see the rebuilt maps.
            Reset();
        }
        public void GridColumnRefresh(PolaDodatkoweTypDokumentu typDokumentu)
        {
            // The null check skips raising the event when no handler is attached.
            if (CustomFieldGridColumnChanged != null)
            {
                CustomFieldGridColumnChangedEventArgs customFieldGridColumnChangedEventArgs = new CustomFieldGridColumnChangedEventArgs
                {
                    TypDokumentu = typDokumentu
                };
                CustomFieldGridColumnChanged(this, customFieldGridColumnChangedEventArgs);
            }
        }

        private void Reset()
        {
            _definitions = new Lazy<Dictionary<PolaDodatkoweTypDokumentu, CustomFieldsDefinition>>(() =>
            {
                // ToDictionary throws if two loaded records share the same TypDokumentu, so the
                // loader must return at most one per type.
                var result = PolaDodatkoweDefinicja.WczytajDefinicje().ToDictionary(x => x.TypDokumentu, x => CustomFieldsDefinition.FromJson(x.Zawartosc));
                // Afterwards every value from GetValues has an entry. Types with no stored record
                // get an empty definition without limitations. Stored ones are trimmed to the
                // limits in common settings.
                foreach (var typ in PolaDodatkoweTypDokumentu.GetValues())
                {
                    if (!result.ContainsKey(typ))
                    {
                        result.Add(typ, new CustomFieldsDefinition());
                    }
                    else
                    {
                        result[typ].ApplyLimitations(new CustomFieldsLimitations
                        {
                            MaxTabsCount = BaseClasses.CCommonSettings.PolaDodatkoweMaksLiczbaZakladek,
                            MaxFieldsCount = BaseClasses.CCommonSettings.PolaDodatkoweMaksLiczbaPol,
                            CanAccessTables = BaseClasses.CCommonSettings.PolaDodatkoweDostepneTabele,
                            CanAccessResources = BaseClasses.CCommonSettings.PolaDodatkoweDostepneZasoby,
                            CanAccessPricingPanel = BaseClasses.CCommonSettings.PolaDodatkoweDostepneWyceny,
                            CanAccessContractors = BaseClasses.CCommonSettings.PolaDodatkoweDostepneKontrahenci,
                            CanAccessEmployees = BaseClasses.CCommonSettings.PolaDodatkoweDostepnePracownicy
                        });
                    }
                }
                return result;
            });
            _customColumns = new Lazy<Dictionary<PolaDodatkoweTypDokumentu, List<CustomColumnInfo>>>(() =>
            {
                // Columns are built for every type in Definitions, including the empty defaults,
                // using each type's DbTableName.
                return Definitions.ToDictionary(x => x.Key, x => CommonClasses.PolaDodatkowe.Helpers.CustomFieldsDefinitionHelper.GetCustomColumns(x.Value, x.Key.DbTableName));
            });
            _isDefinitionDefault = new Lazy<Dictionary<PolaDodatkoweTypDokumentu, bool>>(() =>
            {
                Dictionary<PolaDodatkoweTypDokumentu, bool> polaDodatkoweIsDefinitionDefault = new Dictionary<PolaDodatkoweTypDokumentu, bool>();
                foreach (KeyValuePair<PolaDodatkoweTypDokumentu, CustomFieldsDefinition> definition in Definitions)
                {
                    // Add cannot collide here because Definitions keys are already unique.
                    polaDodatkoweIsDefinitionDefault.Add(definition.Key, CustomFieldsDefinitionHelper.IsDefault(definition.Value, definition.Key));
                }
                return polaDodatkoweIsDefinitionDefault;
            });
        }
    }
}
