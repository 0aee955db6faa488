/*
 * Holds what one model-to-document step needs: the object to read, the field name to fill and the
 * section holding it. Mapper passes the whole model; list mappers pass one item and an indexed
 * name.
 */
using Dalbeno.Jpk.Common.DocumentModel;

namespace Dalbeno.Jpk.Common.Mapping.ModelToJpkDocument
{
    public class ModelToJpkDocumentMapperContext
    {
        private object model;
        private string currentFieldName;
        private JpkSection currentSection;

        public object Model
        {
            get { return this.model; }
            set { this.model = value; }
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
