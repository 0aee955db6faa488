/*
 * Sets up JpkMagDocument's mappings between the JpkMag model and the JPK schema through three
 * overrides that register property paths on ModelMapper and SchemaMapper. ConfigureModel and
 * ConfigureSchema each register the same five WZ properties for every WZ element, plus one PZ
 * count value. ConfigureValidator adds a PZ total on each side and two per-PZ model fields.
 */
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Model.Mag;
using Dalbeno.Jpk.Mag.Schema;
using System;

namespace Dalbeno.Jpk.Mag.DocumentModel
{
    public partial class JpkMagDocument : JpkDocument<JpkMag, JPK>
    {
        protected override void ConfigureModel()
        {
            this.ModelMapper.ForEach(m => m.WZ)
                .Property(w => w.WartoscWZ);
            this.ModelMapper.ForEach(m => m.WZ)
                .Property(w => w.DataWydaniaWZ);
            this.ModelMapper.ForEach(m => m.WZ)
                .Property(w => w.OdbiorcaWZ);
            this.ModelMapper.ForEach(m => m.WZ)
                .Property(w => w.NumerFaWZ);
            this.ModelMapper.ForEach(m => m.WZ)
                .Property(w => w.DataFaWZ);

            // Apart from the WZ properties, the model registers only the PZ element count, read
            // through the collection's Count.
            this.ModelMapper
                .Property(m => m.PZ.Count);
        }

        protected override void ConfigureSchema()
        {
            // The schema side walks WZ.WZWartosc rather than WZ and registers the same five
            // properties in the same order as ConfigureModel.
            this.SchemaMapper
                .ForEach(s => s.WZ.WZWartosc)
                .Property(w => w.WartoscWZ);
            this.SchemaMapper
                .ForEach(s => s.WZ.WZWartosc)
                .Property(w => w.DataWydaniaWZ);
            this.SchemaMapper
                .ForEach(s => s.WZ.WZWartosc)
                .Property(w => w.OdbiorcaWZ);
            this.SchemaMapper
                .ForEach(s => s.WZ.WZWartosc)
                .Property(w => w.NumerFaWZ);
            this.SchemaMapper
                .ForEach(s => s.WZ.WZWartosc)
                .Property(w => w.DataFaWZ);

            // LiczbaPZ goes through StringToInt32Converter; the WZ properties above register no
            // converter.
            this.SchemaMapper
                .Property(s => s.PZ.PZCtrl.LiczbaPZ)
                .ConvertUsing<StringToInt32Converter>();

            // Ignored() is called only after every explicit schema registration above.
            this.SchemaMapper.Ignored();
        }
        protected override void ConfigureValidator()
        {
            // The model total TotalPZAmount and the schema SumaPZ are registered here rather than
            // in ConfigureModel or ConfigureSchema.
            this.ModelMapper
                .Property(m => m.TotalPZAmount);
            this.SchemaMapper
                .Property(s => s.PZ.PZCtrl.SumaPZ);

            // For each PZ element, DalbenoID and NumerPZ are registered on the model only, with no
            // schema registration following.
            this.ModelMapper
                .ForEach(m => m.PZ)
                .Property(p => p.DalbenoID);
            this.ModelMapper
                .ForEach(m => m.PZ)
                .Property(p => p.NumerPZ);
        }
    }
}
