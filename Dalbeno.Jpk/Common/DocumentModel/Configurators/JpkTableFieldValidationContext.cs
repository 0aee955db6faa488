/*
 * Extends the field validation context with the table row, so column validators can see the row
 * being checked.
 */
using System.Diagnostics.CodeAnalysis;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    public class JpkTableFieldValidationContext<TModel, TSchema, TJpkDocument> : JpkFieldValidationContext<TModel, TSchema, TJpkDocument>
        where TSchema : new()
        where TJpkDocument : JpkDocument<TModel, TSchema> {
        public JpkTableRow? Row { get; set; }
    }
}
