/*
 * Holds the WierszeSprzedazy list section that the configurator's column mappings iterate.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.V7K.Model;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    public class JpkV7KDocument : Document<JpkV7K>
    {
        public JpkV7KDocumentListSection WierszeSprzedazy { get; set; }
    }
}
