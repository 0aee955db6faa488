/*
 * Carries one document-to-schema step: the field name to look up, the section holding it and the
 * object to write into. List mappers build a fresh context per item, with "[i]" appended to the
 * name and the item as Schema.
 */
using Dalbeno.Jpk.Common.DocumentModel;

namespace Dalbeno.Jpk.Common.Mapping.JpkDocumentToSchema
{
    public class JpkDocumentToSchemaMapperContext
    {
        private string currentFieldName;
        private JpkSection currentSection;
        private object schema;

        public string CurrentFieldName
        {
            get { return this.currentFieldName; }
            set { this.currentFieldName = value; }
        }

        public JpkSection CurrentSection
        {
            get { return this.currentSection; }
            set { this.currentSection = value; }
        }

        public object Schema
        {
            get { return this.schema; }
            set { this.schema = value; }
        }
    }
}
