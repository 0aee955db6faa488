using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Helpers;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Model.Mag;
using Dalbeno.Jpk.Mag.Mapping;
using Dalbeno.Jpk.Mag.Schema;

namespace Dalbeno.Jpk.Mag.DocumentModel
{
    /// <summary>
    /// Dostarcza jednostkę reprezentującą pojedynczy dokument JPK_MAG.
    /// </summary>
    public partial class JpkMagDocument
        : JpkDocument<JpkMag, JPK>
    {
    }
}
