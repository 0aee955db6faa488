/*
 * Imports the print templates listed in a profile description into the template table. Handle
 * returns at once when that list is null. Otherwise it opens a reader on the profile file and
 * loads the schema types of predefined templates into the two fields, and ApplyPrintTemplate needs
 * both set first. Each listed template is then inserted and saved on its own, so an exception from
 * one entry leaves the earlier ones stored and the later ones untouched.
 */
using BaseClasses;
using BaseClasses.Helpers;
using CommonClasses.PrintTemplate;
using DatabaseLibraries;
using System;
using System.Collections.Generic;
using System.Data;
using SchemaType = CommonClasses.PrintTemplate.SchemaType;
using System.Linq;

namespace PolaDodatkowe.Profile.RequestHandlers
{
    public class ApplyPrintTemplatesRequestHandler : IApplyProfileRequestHandler
    {
        #region Fields

        private Providers.IProfileElementReader m_ProfileElementReader;

        private List<SchemaType> m_SchemaTypes;

        #endregion Fields

        #region Methods

        public void Handle(ApplyProfileRequest request)
        {
            if (request.Description.PrintTemplates == null)
            {
                return;
            }

            m_ProfileElementReader = Providers.ProfileElementsReaderFactory.Create(request.FileName);
            m_SchemaTypes = GetSchemaTypes();
            foreach (var item in request.Description.PrintTemplates)
            {
                ApplyPrintTemplate(item);
            }
        }

        void ApplyPrintTemplate(global::PolaDodatkowe.Profile.Metadata.PrintTemplatesProfileData data)
        {
            using (var bd = new NavBDSzablonyWydrukow(true))
            {
                string guid = data.Guid.ToString().ToUpper();

                // When IstniejeSzablon reports the upper-cased GUID, the entry is skipped and the
                // stored template is not overwritten.
                if (bd.IstniejeSzablon(guid))
                {
                    return;
                }

                var dataSet = bd.GetEmptyDataSet();
                var row = dataSet.Tables[0].NewRow();
                var schemaType = GetSchemaTypeByType(data.Type);
                row["GUID"] = guid;
                row["NAZWA"] = data.Name;
                row["TYP"] = schemaType.Typ;
                row["MODELFULLNAME"] = schemaType.Name;
                row["PREDEFINIOWANY"] = 0;
                // The file read from the profile is compressed once, and the same text fills both
                // the template and its default copy. The row is marked with 0, so the
                // PREDEFINIOWANY filter in GetSchemaTypes will not pick it up as a schema source.
                string body = CompressionHelper.Compress(m_ProfileElementReader.ReadPrintTemplate(data.FileName));
                row["SZABLON"] = body;
                row["SZABLONDOMYSLNY"] = body;
                dataSet.Tables[0].Rows.Add(row);

                bd.UpdateData(dataSet);
                DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Reload();
            }
        }

        List<SchemaType> GetSchemaTypes()
        {
            using (var bd = new NavBDSzablonyWydrukow(true))
            {
                bd.PageSize = int.MaxValue;
                var rows = (from DataRow row in bd.FirstPage().Rows
                            where DataGettingHelper.ToBool(row["PREDEFINIOWANY"])
                            select row).ToList();
                // DisplayName strips the longer prefix first:
                // "Wydruki.Projektowanie.Modele.Dokumenty.X" becomes "X". Stripping
                // "Wydruki.Projektowanie.Modele." first would leave "Dokumenty.X".
                var schemaTypes = rows.Select(x => new SchemaType()
                {
                    Typ = DataGettingHelper.ToString(x["TYP"]),
                    Name = DataGettingHelper.ToString(x["MODELFULLNAME"]),
                    DisplayName = DataGettingHelper.ToString(x["MODELFULLNAME"]).Replace("Wydruki.Projektowanie.Modele.Dokumenty.", string.Empty).Replace("Wydruki.Projektowanie.Modele.", string.Empty)
                }).Distinct(new SchemaTypeComparer()).ToList();
                return schemaTypes;
            }
        }

        SchemaType GetSchemaTypeByType(string type)
        {
            // Matching ignores case under the current culture. A type with no predefined schema
            // throws ArgumentException, which ends Handle's loop at that entry.
            var item = m_SchemaTypes.FirstOrDefault(x => string.Equals(x.Typ, type, StringComparison.CurrentCultureIgnoreCase));
            if (item == null)
            {
                throw new ArgumentException("Unknown schema type: " + type);
            }

            return item;
        }

        #endregion Methods
    }
}
