/*
 * Registers two header fields, the office code and the system name, on a field configurator. Each
 * one maps a model path to a schema path and supplies a setter that writes the string value into
 * whichever schema root fits the document's version. The system name also gets a validation rule.
 */
namespace Dalbeno.Jpk.Fa4.DocumentModel
{
    using Dalbeno.Jpk.Common.DocumentModel;
    using Dalbeno.Jpk.Common.DocumentModel.Configurators;
    using Dalbeno.Jpk.Fa4.Model;
    using Dalbeno.Jpk.Fa4.Schema;
    using Newtonsoft.Json;

    internal sealed partial class JpkFa4DocumentConfigurator
    {
        #region Naglowek
        /// <summary>
        /// The office code boundary is explicitly marked active, unlike the system name below.
        /// </summary>
        private void Configure_Naglowek_KodUrzedu(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            o.Boundary("Naglowek.KodUrzedu")
                .IsActive(true)
                .Model(_ => _.Naglowek.KodUrzedu)
                .Schema(_ => _.Naglowek.KodUrzedu)
                .Set((document, field) =>
                {
                    // The VAT check runs first, so a document that passes both checks takes this
                    // branch. A document that passes neither check has its value dropped without
                    // error.
                    if (IsLastVatVersion(document))
                    {
                        // The cast throws if the field holds a non-string value; a null value
                        // passes through.
                        GetSchemaRoot(document).Naglowek.KodUrzedu = (string)field.Value;
                    }
                    else if (IsLastFa4Version(document))
                    {
                        (document.Root.GetDocumentSchema<SchemaRoot>().Naglowek as JPKNaglowek).KodUrzedu = (string)field.Value;
                    }
                });
        }

        private void Configure_Naglowek_NazwaSystemu(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> o)
        {
            o.Boundary("Naglowek.NazwaSystemu")
                .Model(_ => _.Naglowek.NazwaSystemu)
                .Schema(_ => _.Naglowek.NazwaSystemu)
                .Set((document, field) =>
                {
                    if (IsLastVatVersion(document))
                    {
                        GetSchemaRoot(document).Naglowek.NazwaSystemu = (string)field.Value;
                    }
                    else if (IsLastFa4Version(document))
                    {
                        (document.Root.GetDocumentSchema<SchemaRoot>().Naglowek as JPKNaglowek).NazwaSystemu = (string)field.Value;
                    }
                })
                .Validate(context =>
                {
                    // Only documents that fail the VAT check reject an empty system name, so
                    // VAT-version documents accept it empty.
                    if (!IsLastVatVersion(context.JpkDocument) && context.Field.IsEmpty())
                    {
                        context.SetError("Niewlasciwy esceptStyle nazwa systemu.");
                    }
                });
        }
        #endregion
    }
}
