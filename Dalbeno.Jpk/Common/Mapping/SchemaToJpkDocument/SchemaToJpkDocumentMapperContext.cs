/*
 * Holds what one schema-to-document step needs: the object to read, the field name to fill and its
 * section. List mappers replace Schema with one list item and append "[i]" to the name.
 */
using Dalbeno.Jpk.Common.DocumentModel;

namespace Dalbeno.Jpk.Common.Mapping.SchemaToJpkDocument
{
    public class SchemaToJpkDocumentMapperContext
    {
        private object schema;
        private string currentFieldName;
        private JpkSection currentSection;

        public object Schema
        {
            get { return this.schema; }
            set { this.schema = value; }
        }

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
    }
}
