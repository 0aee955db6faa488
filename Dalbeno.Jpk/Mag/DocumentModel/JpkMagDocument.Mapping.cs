using System.Linq;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Model.Mag;
using Dalbeno.Jpk.Mag.Schema;

namespace Dalbeno.Jpk.Mag.DocumentModel
{
    /// <summary>
    /// The mapping steps of the Mapper: each table column and control field to its model member
    /// (a document, or a line of any document of the kind) and to its schema element. The hidden
    /// first column holds the model's internal ID, which the schema lacks.
    /// </summary>
    public partial class JpkMagDocument
    {
        #region PZ (model and schema in separate steps)

        private static void MapSchemaPZ(MapperBuilder<JpkMag, JPK> builder)
        {
            builder.Field("PZWartosc_Col2").Schema(s => s.ForEach(x => x.PZ.PZWartosc).Property(w => w.NumerPZ));
            builder.Field("PZWartosc_Col3").Schema(s => s.ForEach(x => x.PZ.PZWartosc).Property(w => w.DataPZ));
            builder.Field(Resources.PZ_wartosc_wpz).Schema(s => s.ForEach(x => x.PZ.PZWartosc).Property(w => w.WartoscPZ));
            builder.Field("PZWartosc_Col5").Schema(s => s.ForEach(x => x.PZ.PZWartosc).Property(w => w.DataOtrzymaniaPZ));
            builder.Field("PZWartosc_Col6").Schema(s => s.ForEach(x => x.PZ.PZWartosc).Property(w => w.Dostawca));
            builder.Field("PZWartosc_Col7").Schema(s => s.ForEach(x => x.PZ.PZWartosc).Property(w => w.NumerFaPZ));
            builder.Field("PZWartosc_Col8").Schema(s => s.ForEach(x => x.PZ.PZWartosc).Property(w => w.DataFaPZ));

            builder.Field("PZWiersz_Col2").Schema(s => s.ForEach(x => x.PZ.PZWiersz).Property(w => w.Numer2PZ));
            builder.Field("PZWiersz_Col3").Schema(s => s.ForEach(x => x.PZ.PZWiersz).Property(w => w.KodTowaruPZ));
            builder.Field("PZWiersz_Col4").Schema(s => s.ForEach(x => x.PZ.PZWiersz).Property(w => w.NazwaTowaruPZ));
            builder.Field("PZWiersz_Col5").Schema(s => s.ForEach(x => x.PZ.PZWiersz).Property(w => w.IloscPrzyjetaPZ));
            builder.Field("PZWiersz_Col6").Schema(s => s.ForEach(x => x.PZ.PZWiersz).Property(w => w.JednostkaMiaryPZ));
            builder.Field("PZWiersz_Col7").Schema(s => s.ForEach(x => x.PZ.PZWiersz).Property(w => w.CenaJednPZ));
            builder.Field("PZWiersz_Col8").Schema(s => s.ForEach(x => x.PZ.PZWiersz).Property(w => w.WartoscPozycjiPZ));
        }

        private static void MapModelPZ(MapperBuilder<JpkMag, JPK> builder)
        {
            builder.Field("PZWartosc_Col1").Model(m => m.ForEach(x => x.PZ).Property(d => d.DalbenoID));
            builder.Field("PZWartosc_Col2").Model(m => m.ForEach(x => x.PZ).Property(d => d.NumerPZ));
            builder.Field("PZWartosc_Col3").Model(m => m.ForEach(x => x.PZ).Property(d => d.DataPZ));
            builder.Field(Resources.PZ_wartosc_wpz).Model(m => m.ForEach(x => x.PZ).Property(d => d.WartoscPZ));
            builder.Field("PZWartosc_Col5").Model(m => m.ForEach(x => x.PZ).Property(d => d.DataOtrzymaniaPZ));
            builder.Field("PZWartosc_Col6").Model(m => m.ForEach(x => x.PZ).Property(d => d.Dostawca));
            builder.Field("PZWartosc_Col7").Model(m => m.ForEach(x => x.PZ).Property(d => d.NumerFaPZ));
            builder.Field("PZWartosc_Col8").Model(m => m.ForEach(x => x.PZ).Property(d => d.DataFaPZ));

            builder.Field("PZWiersz_Col1").Model(m => m.ForEach(x => x.PZ.SelectMany(d => d.Wiersze).ToList()).Property(w => w.DalbenoID));
            builder.Field("PZWiersz_Col2").Model(m => m.ForEach(x => x.PZ.SelectMany(d => d.Wiersze).ToList()).Property(w => w.Numer2PZ));
            builder.Field("PZWiersz_Col3").Model(m => m.ForEach(x => x.PZ.SelectMany(d => d.Wiersze).ToList()).Property(w => w.KodTowaruPZ));
            builder.Field("PZWiersz_Col4").Model(m => m.ForEach(x => x.PZ.SelectMany(d => d.Wiersze).ToList()).Property(w => w.NazwaTowaruPZ));
            builder.Field("PZWiersz_Col5").Model(m => m.ForEach(x => x.PZ.SelectMany(d => d.Wiersze).ToList()).Property(w => w.IloscPrzyjetaPZ));
            builder.Field("PZWiersz_Col6").Model(m => m.ForEach(x => x.PZ.SelectMany(d => d.Wiersze).ToList()).Property(w => w.JednostkaMiaryPZ));
            builder.Field("PZWiersz_Col7").Model(m => m.ForEach(x => x.PZ.SelectMany(d => d.Wiersze).ToList()).Property(w => w.CenaJednPZ));
            builder.Field("PZWiersz_Col8").Model(m => m.ForEach(x => x.PZ.SelectMany(d => d.Wiersze).ToList()).Property(w => w.WartoscPozycjiPZ));
        }

        private static void MapSchemaPZWierszCtrl(MapperBuilder<JpkMag, JPK> builder)
        {
            builder.Field(Resources.PZ_ctrl_pzctrl).Schema(s => s.Property(x => x.PZ.PZCtrl.LiczbaPZ));
            builder.Field(Resources.PZ_ctrl_lw).Schema(s => s.Property(x => x.PZ.PZCtrl.SumaPZ));
        }

        private static void MapModelPZWierszCtrl(MapperBuilder<JpkMag, JPK> builder)
        {
            builder.Field(Resources.PZ_ctrl_pzctrl).Model(m => m.Property(x => x.PZ.Count));
            builder.Field(Resources.PZ_ctrl_lw).Model(m => m.Property(x => x.PZ.Sum(d => d.WartoscPZ)));
        }

        #endregion

        #region WZ (model and schema in separate steps)

        private static void MapSchemaWZ(MapperBuilder<JpkMag, JPK> builder)
        {
            builder.Field("WZWartosc_Col2").Schema(s => s.ForEach(x => x.WZ.WZWartosc).Property(w => w.NumerWZ));
            builder.Field("WZWartosc_Col3").Schema(s => s.ForEach(x => x.WZ.WZWartosc).Property(w => w.DataWZ));
            builder.Field(Resources.WZ_wartosc_wwz).Schema(s => s.ForEach(x => x.WZ.WZWartosc).Property(w => w.WartoscWZ));
            builder.Field("WZWartosc_Col5").Schema(s => s.ForEach(x => x.WZ.WZWartosc).Property(w => w.DataWydaniaWZ));
            builder.Field("WZWartosc_Col6").Schema(s => s.ForEach(x => x.WZ.WZWartosc).Property(w => w.OdbiorcaWZ));
            builder.Field("WZWartosc_Col7").Schema(s => s.ForEach(x => x.WZ.WZWartosc).Property(w => w.NumerFaWZ));
            builder.Field("WZWartosc_Col8").Schema(s => s.ForEach(x => x.WZ.WZWartosc).Property(w => w.DataFaWZ));

            builder.Field("WZWiersz_Col2").Schema(s => s.ForEach(x => x.WZ.WZWiersz).Property(w => w.Numer2WZ));
            builder.Field("WZWiersz_Col3").Schema(s => s.ForEach(x => x.WZ.WZWiersz).Property(w => w.KodTowaruWZ));
            builder.Field("WZWiersz_Col4").Schema(s => s.ForEach(x => x.WZ.WZWiersz).Property(w => w.NazwaTowaruWZ));
            builder.Field("WZWiersz_Col5").Schema(s => s.ForEach(x => x.WZ.WZWiersz).Property(w => w.IloscWydanaWZ));
            builder.Field("WZWiersz_Col6").Schema(s => s.ForEach(x => x.WZ.WZWiersz).Property(w => w.JednostkaMiaryWZ));
            builder.Field("WZWiersz_Col7").Schema(s => s.ForEach(x => x.WZ.WZWiersz).Property(w => w.CenaJednWZ));
            builder.Field("WZWiersz_Col8").Schema(s => s.ForEach(x => x.WZ.WZWiersz).Property(w => w.WartoscPozycjiWZ));
        }

        private static void MapModelWZ(MapperBuilder<JpkMag, JPK> builder)
        {
            builder.Field("WZWartosc_Col1").Model(m => m.ForEach(x => x.WZ).Property(d => d.DalbenoID));
            builder.Field("WZWartosc_Col2").Model(m => m.ForEach(x => x.WZ).Property(d => d.NumerWZ));
            builder.Field("WZWartosc_Col3").Model(m => m.ForEach(x => x.WZ).Property(d => d.DataWZ));
            builder.Field(Resources.WZ_wartosc_wwz).Model(m => m.ForEach(x => x.WZ).Property(d => d.WartoscWZ));
            builder.Field("WZWartosc_Col5").Model(m => m.ForEach(x => x.WZ).Property(d => d.DataWydaniaWZ));
            builder.Field("WZWartosc_Col6").Model(m => m.ForEach(x => x.WZ).Property(d => d.OdbiorcaWZ));
            builder.Field("WZWartosc_Col7").Model(m => m.ForEach(x => x.WZ).Property(d => d.NumerFaWZ));
            builder.Field("WZWartosc_Col8").Model(m => m.ForEach(x => x.WZ).Property(d => d.DataFaWZ));

            builder.Field("WZWiersz_Col1").Model(m => m.ForEach(x => x.WZ.SelectMany(d => d.Wiersze).ToList()).Property(w => w.DalbenoID));
            builder.Field("WZWiersz_Col2").Model(m => m.ForEach(x => x.WZ.SelectMany(d => d.Wiersze).ToList()).Property(w => w.Numer2WZ));
            builder.Field("WZWiersz_Col3").Model(m => m.ForEach(x => x.WZ.SelectMany(d => d.Wiersze).ToList()).Property(w => w.KodTowaruWZ));
            builder.Field("WZWiersz_Col4").Model(m => m.ForEach(x => x.WZ.SelectMany(d => d.Wiersze).ToList()).Property(w => w.NazwaTowaruWZ));
            builder.Field("WZWiersz_Col5").Model(m => m.ForEach(x => x.WZ.SelectMany(d => d.Wiersze).ToList()).Property(w => w.IloscWydanaWZ));
            builder.Field("WZWiersz_Col6").Model(m => m.ForEach(x => x.WZ.SelectMany(d => d.Wiersze).ToList()).Property(w => w.JednostkaMiaryWZ));
            builder.Field("WZWiersz_Col7").Model(m => m.ForEach(x => x.WZ.SelectMany(d => d.Wiersze).ToList()).Property(w => w.CenaJednWZ));
            builder.Field("WZWiersz_Col8").Model(m => m.ForEach(x => x.WZ.SelectMany(d => d.Wiersze).ToList()).Property(w => w.WartoscPozycjiWZ));
        }

        private static void MapSchemaWZWierszCtrl(MapperBuilder<JpkMag, JPK> builder)
        {
            builder.Field(Resources.WZ_ctrl_lwctrl).Schema(s => s.Property(x => x.WZ.WZCtrl.LiczbaWZ));
            builder.Field(Resources.WZ_ctrl_lw).Schema(s => s.Property(x => x.WZ.WZCtrl.SumaWZ));
        }

        private static void MapModelWZWierszCtrl(MapperBuilder<JpkMag, JPK> builder)
        {
            builder.Field(Resources.WZ_ctrl_lwctrl).Model(m => m.Property(x => x.WZ.Count));
            builder.Field(Resources.WZ_ctrl_lw).Model(m => m.Property(x => x.WZ.Sum(d => d.WartoscWZ)));
        }

        #endregion

        #region RW

        private static void MapSchemaRW(MapperBuilder<JpkMag, JPK> builder)
        {
            builder.AddField("RWWartosc_Col1").Model(m => m.ForEach(x => x.RW).Property(d => d.DalbenoID));
            builder.AddField("RWWartosc_Col2").Model(m => m.ForEach(x => x.RW).Property(d => d.NumerRW)).Schema(s => s.ForEach(x => x.RW.RWWartosc).Property(w => w.NumerRW));
            builder.AddField("RWWartosc_Col3").Model(m => m.ForEach(x => x.RW).Property(d => d.DataRW)).Schema(s => s.ForEach(x => x.RW.RWWartosc).Property(w => w.DataRW));
            builder.AddField(Resources.RW_wartosc_wrw).Model(m => m.ForEach(x => x.RW).Property(d => d.WartoscRW)).Schema(s => s.ForEach(x => x.RW.RWWartosc).Property(w => w.WartoscRW));
            builder.AddField("RWWartosc_Col5").Model(m => m.ForEach(x => x.RW).Property(d => d.DataWydaniaRW)).Schema(s => s.ForEach(x => x.RW.RWWartosc).Property(w => w.DataWydaniaRW));
            builder.AddField("RWWartosc_Col6").Model(m => m.ForEach(x => x.RW).Property(d => d.SkadRW)).Schema(s => s.ForEach(x => x.RW.RWWartosc).Property(w => w.SkadRW));
            builder.AddField("RWWartosc_Col7").Model(m => m.ForEach(x => x.RW).Property(d => d.DokadRW)).Schema(s => s.ForEach(x => x.RW.RWWartosc).Property(w => w.DokadRW));
        }

        private static void MapSchemaRWWiersz(MapperBuilder<JpkMag, JPK> builder)
        {
            builder.AddField("RWWiersz_Col1").Model(m => m.ForEach(x => x.RW.SelectMany(d => d.Wiersze).ToList()).Property(w => w.DalbenoID));
            builder.AddField("RWWiersz_Col2").Model(m => m.ForEach(x => x.RW.SelectMany(d => d.Wiersze).ToList()).Property(w => w.Numer2RW)).Schema(s => s.ForEach(x => x.RW.RWWiersz).Property(w => w.Numer2RW));
            builder.AddField("RWWiersz_Col3").Model(m => m.ForEach(x => x.RW.SelectMany(d => d.Wiersze).ToList()).Property(w => w.KodTowaruRW)).Schema(s => s.ForEach(x => x.RW.RWWiersz).Property(w => w.KodTowaruRW));
            builder.AddField("RWWiersz_Col4").Model(m => m.ForEach(x => x.RW.SelectMany(d => d.Wiersze).ToList()).Property(w => w.NazwaTowaruRW)).Schema(s => s.ForEach(x => x.RW.RWWiersz).Property(w => w.NazwaTowaruRW));
            builder.AddField("RWWiersz_Col5").Model(m => m.ForEach(x => x.RW.SelectMany(d => d.Wiersze).ToList()).Property(w => w.IloscWydanaRW)).Schema(s => s.ForEach(x => x.RW.RWWiersz).Property(w => w.IloscWydanaRW));
            builder.AddField("RWWiersz_Col6").Model(m => m.ForEach(x => x.RW.SelectMany(d => d.Wiersze).ToList()).Property(w => w.JednostkaMiaryRW)).Schema(s => s.ForEach(x => x.RW.RWWiersz).Property(w => w.JednostkaMiaryRW));
            builder.AddField("RWWiersz_Col7").Model(m => m.ForEach(x => x.RW.SelectMany(d => d.Wiersze).ToList()).Property(w => w.CenaJednRW)).Schema(s => s.ForEach(x => x.RW.RWWiersz).Property(w => w.CenaJednRW));
            builder.AddField("RWWiersz_Col8").Model(m => m.ForEach(x => x.RW.SelectMany(d => d.Wiersze).ToList()).Property(w => w.WartoscPozycjiRW)).Schema(s => s.ForEach(x => x.RW.RWWiersz).Property(w => w.WartoscPozycjiRW));
        }

        private static void MapSchemaRWWierszCtrl(MapperBuilder<JpkMag, JPK> builder)
        {
            builder.AddField(Resources.RW_ctrl_lwctrl).Model(m => m.Property(x => x.RW.Count)).Schema(s => s.Property(x => x.RW.RWCtrl.LiczbaRW));
            builder.AddField(Resources.RW_ctrl_lw).Model(m => m.Property(x => x.RW.Sum(d => d.WartoscRW))).Schema(s => s.Property(x => x.RW.RWCtrl.SumaRW));
        }

        #endregion

        #region MM

        private static void MapSchemaMM(MapperBuilder<JpkMag, JPK> builder)
        {
            builder.AddField("MMWartosc_Col1").Model(m => m.ForEach(x => x.MM).Property(d => d.DalbenoID));
            builder.AddField("MMWartosc_Col2").Model(m => m.ForEach(x => x.MM).Property(d => d.NumerMM)).Schema(s => s.ForEach(x => x.MM.MMWartosc).Property(w => w.NumerMM));
            builder.AddField("MMWartosc_Col3").Model(m => m.ForEach(x => x.MM).Property(d => d.DataMM)).Schema(s => s.ForEach(x => x.MM.MMWartosc).Property(w => w.DataMM));
            builder.AddField(Resources.MM_wartosc_wmmk_ewid192).Model(m => m.ForEach(x => x.MM).Property(d => d.WartoscMM)).Schema(s => s.ForEach(x => x.MM.MMWartosc).Property(w => w.WartoscMM));
            builder.AddField("MMWartosc_Col5").Model(m => m.ForEach(x => x.MM).Property(d => d.DataWydaniaMM)).Schema(s => s.ForEach(x => x.MM.MMWartosc).Property(w => w.DataWydaniaMM));
            builder.AddField("MMWartosc_Col6").Model(m => m.ForEach(x => x.MM).Property(d => d.SkadMM)).Schema(s => s.ForEach(x => x.MM.MMWartosc).Property(w => w.SkadMM));
            builder.AddField("MMWartosc_Col7").Model(m => m.ForEach(x => x.MM).Property(d => d.DokadMM)).Schema(s => s.ForEach(x => x.MM.MMWartosc).Property(w => w.DokadMM));

            builder.AddField("MMWiersz_Col1").Model(m => m.ForEach(x => x.MM.SelectMany(d => d.Wiersze).ToList()).Property(w => w.DalbenoID));
            builder.AddField("MMWiersz_Col2").Model(m => m.ForEach(x => x.MM.SelectMany(d => d.Wiersze).ToList()).Property(w => w.Numer2MM)).Schema(s => s.ForEach(x => x.MM.MMWiersz).Property(w => w.Numer2MM));
            builder.AddField("MMWiersz_Col3").Model(m => m.ForEach(x => x.MM.SelectMany(d => d.Wiersze).ToList()).Property(w => w.KodTowaruMM)).Schema(s => s.ForEach(x => x.MM.MMWiersz).Property(w => w.KodTowaruMM));
            builder.AddField("MMWiersz_Col4").Model(m => m.ForEach(x => x.MM.SelectMany(d => d.Wiersze).ToList()).Property(w => w.NazwaTowaruMM)).Schema(s => s.ForEach(x => x.MM.MMWiersz).Property(w => w.NazwaTowaruMM));
            builder.AddField("MMWiersz_Col5").Model(m => m.ForEach(x => x.MM.SelectMany(d => d.Wiersze).ToList()).Property(w => w.IloscWydanaMM)).Schema(s => s.ForEach(x => x.MM.MMWiersz).Property(w => w.IloscWydanaMM));
            builder.AddField("MMWiersz_Col6").Model(m => m.ForEach(x => x.MM.SelectMany(d => d.Wiersze).ToList()).Property(w => w.JednostkaMiaryMM)).Schema(s => s.ForEach(x => x.MM.MMWiersz).Property(w => w.JednostkaMiaryMM));
            builder.AddField("MMWiersz_Col7").Model(m => m.ForEach(x => x.MM.SelectMany(d => d.Wiersze).ToList()).Property(w => w.CenaJednMM)).Schema(s => s.ForEach(x => x.MM.MMWiersz).Property(w => w.CenaJednMM));
            builder.AddField("MMWiersz_Col8").Model(m => m.ForEach(x => x.MM.SelectMany(d => d.Wiersze).ToList()).Property(w => w.WartoscPozycjiMM)).Schema(s => s.ForEach(x => x.MM.MMWiersz).Property(w => w.WartoscPozycjiMM));
        }

        #endregion

        /// <summary>
        /// The control elements count and sum the documents the schema got, whatever the control
        /// sections held; a kind with no documents is left out of the file (its element is
        /// optional, its contents not).
        /// </summary>
        private void MapSchemaChecksums(JPK schema)
        {
            schema.PZ.PZCtrl.LiczbaPZ = schema.PZ.PZWartosc.Count;
            schema.PZ.PZCtrl.SumaPZ = schema.PZ.PZWartosc.Sum(x => x.WartoscPZ);
            schema.WZ.WZCtrl.LiczbaWZ = schema.WZ.WZWartosc.Count;
            schema.WZ.WZCtrl.SumaWZ = schema.WZ.WZWartosc.Sum(x => x.WartoscWZ);
            schema.RW.RWCtrl.LiczbaRW = schema.RW.RWWartosc.Count;
            schema.RW.RWCtrl.SumaRW = schema.RW.RWWartosc.Sum(x => x.WartoscRW);
            schema.MM.MMCtrl.LiczbaMM = schema.MM.MMWartosc.Count;
            schema.MM.MMCtrl.SumaMM = schema.MM.MMWartosc.Sum(x => x.WartoscMM);

            if (schema.PZ.PZWartosc.Count == 0) schema.PZ = null;
            if (schema.WZ.WZWartosc.Count == 0) schema.WZ = null;
            if (schema.RW.RWWartosc.Count == 0) schema.RW = null;
            if (schema.MM.MMWartosc.Count == 0) schema.MM = null;
        }
    }
}
