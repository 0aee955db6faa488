/*
 * Part of the JPK_V7M2 document configurator that, when its schema mapping is configured,
 * registers the PodatekNaliczony element under Ewidencja.ZakupCtrl of the schema JPK root with the
 * configurator it is given.
 */
using Dalbeno.Jpk.Base;
using Dalbeno.Jpk.Base.Impl;
using Dalbeno.Jpk.Base.Impl.DocumentModel;
using Dalbeno.Jpk.Common.Extensions;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    /// <summary>
    ///     Reprezentuje konfigurator dokumentu JPK.
    /// </summary>
    internal sealed partial class JpkV7M2DocumentConfigurator
        : JpkDocumentConfigurator<JpkV7M2, Schema.JPK, JpkV7M2Document>
    {
        /// <summary>
        ///     Konfiguruje mapowanie dokumentu JPK SchemaMapperem.
        /// </summary>
        /// <param name="configurator">Konfigurator mapowania.</param>
        protected override void ConfigureSchemaMapping(IConfigureSchemaMapper<Schema.JPK> configurator)
        {
            // The lambda is typed against Schema.JPK, not the JpkV7M2 model, so renaming any
            // element along this path in the schema classes breaks compilation here.
            configurator.Property(o => o.Ewidencja.ZakupCtrl.PodatekNaliczony);
        }
    }
}
