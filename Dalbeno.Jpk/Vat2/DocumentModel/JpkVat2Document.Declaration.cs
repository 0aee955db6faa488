using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat2.Schema;

namespace Dalbeno.Jpk.Vat2.DocumentModel
{
    /// <summary>
    /// Represents JPK file for VAT-2 declaration document.
    /// </summary>
    public partial class JpkVat2Document : JpkDocument<JpkVat, JPK>
    {
    }
}
