/*
 * Registers seven PZ row properties with two mappers: one built on the JPK schema type, which
 * reaches rows through x.PZ.PZWiersz, and one built on the JpkMag model, which reaches them
 * through its flat PZWiersze collection. Both overrides list the same properties in the same
 * order.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Model.Mag;
using Dalbeno.Jpk.Mag.Schema;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Resources;

namespace Dalbeno.Jpk.Mag.DocumentModel
{
    public partial class JpkMagDocument : JpkDocument<JpkMag, JPK>
    {
        /// <summary>
        /// Each statement pairs a ForEach selector for the nested row collection with one row
        /// property, so a new row field needs a line here and a matching one below.
        /// </summary>
        protected override void ConfigureSchemaToMagMapper(IConfigureSchemaMapper<JPK> schemaMapper)
        {
			schemaMapper.ForEach(x => x.PZ.PZWiersz).Property(x => x.Numer2PZ);
            schemaMapper.ForEach(x => x.PZ.PZWiersz).Property(x => x.KodTowaruPZ);
			
			schemaMapper.ForEach(x => x.PZ.PZWiersz).Property(x => x.NazwaTowaruPZ);
			

			schemaMapper.ForEach(x => x.PZ.PZWiersz).Property(x => x.IloscPrzyjetaPZ);
			

			schemaMapper.ForEach(x => x.PZ.PZWiersz).Property(x => x.JednostkaMiaryPZ);
			
			schemaMapper.ForEach(x => x.PZ.PZWiersz).Property(x => x.CenaJednPZ);

			schemaMapper.ForEach(x => x.PZ.PZWiersz).Property(x => x.WartoscPozycjiPZ);
        }

        /// <summary>
        /// Mirrors the list above on the model side, where the rows sit directly on JpkMag rather
        /// than under a PZ element.
        /// </summary>
        protected override void ConfigureMagToSchemaMapper(IConfigureModelMapper<JpkMag> documentMapper)
        {
			documentMapper.ForEach(x => x.PZWiersze).Property(x => x.Numer2PZ);
            documentMapper.ForEach(x => x.PZWiersze).Property(x => x.KodTowaruPZ);
			
			documentMapper.ForEach(x => x.PZWiersze).Property(x => x.NazwaTowaruPZ);
			

			documentMapper.ForEach(x => x.PZWiersze).Property(x => x.IloscPrzyjetaPZ);
			

			documentMapper.ForEach(x => x.PZWiersze).Property(x => x.JednostkaMiaryPZ);
			
			documentMapper.ForEach(x => x.PZWiersze).Property(x => x.CenaJednPZ);

			documentMapper.ForEach(x => x.PZWiersze).Property(x => x.WartoscPozycjiPZ);            
        }
    }
}
