/*
 * Carries the field and document that a validation callback inspects, and collects the error it
 * reports. Each SetError overwrites the last one, and GetError returns null when none was set,
 * which callers read as valid.
 */
using System.Diagnostics.CodeAnalysis;
using Dalbeno.Jpk.Common.DocumentModel.Interfaces;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    public class JpkFieldValidationContext<TModel, TSchema, TJpkDocument> : IJpkFieldValidationContext
        where TSchema : new()
        where TJpkDocument : JpkDocument<TModel, TSchema> {
        private string? error;

        public JpkField? Field { get; set; }

        public TJpkDocument? JpkDocument { get; set; }

        JpkDocument IJpkFieldValidationContext.JpkDocument => JpkDocument!;

        public void SetError(string errorMessage) {
            error = errorMessage;
        }

        public string? GetError() {
            return error;
        }
    }
}
