#region using

using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.EnumTypes;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Common.Serializer.Helper;
using Dalbeno.Jpk.Common.Types;
using Dalbeno.Jpk.Vat2.DocumentModel.EnumModel;
using Dalbeno.Jpk.Vat2.Schema;

#endregion

namespace Dalbeno.Jpk.Vat2.DocumentModel
{
    public partial class JpkVat2Document : JpkDocument<JpkVat, JPK>
    {
    }
}
