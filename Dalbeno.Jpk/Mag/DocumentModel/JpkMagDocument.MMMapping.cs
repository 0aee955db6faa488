/*
 * Builds the JPK MM section from the warehouse-transfer model. The count of MM documents and the
 * total amount fill the MMCtrl control record. Each MMWiersze line is copied field by field into
 * an MMWiersz element, and one line field is ignored. The rules are declared on the mapper passed
 * in and take effect when that mapper runs.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.Model;
using Dalbeno.Jpk.Common.Model.Mag;
using Dalbeno.Jpk.Mag.Schema;
using System;
using System.Linq;

namespace Dalbeno.Jpk.Mag.DocumentModel
{
    public partial class JpkMagDocument : JpkDocument<JpkMag, JPK>
    {
        /// <summary>
        /// Registers one rule per target field on configure.Mapper; a line field with no rule here
        /// is not carried to MMWiersz by this method.
        /// </summary>
        public override void ConfigureMapper(IMapperConfiguration<JpkMag, JPK> configure)
        {
            // The count is the only value here that goes through StringToInt32Converter; the
            // amount below has no converter.
            configure.Mapper
                .Property(m => m.Property(o => o.MM.Count))
                .MapTo(s => s.Property(o => o.MM.MMCtrl.LiczbaMM).ConvertUsing<StringToInt32Converter>());

            configure.Mapper
                .Property(m => m.Property(o => o.TotalMMAmount))
                .MapTo(s => s.Property(o => o.MM.MMCtrl.SumaMM));

            // DalbenoID is explicitly ignored so the internal line identifier never reaches the
            // schema file.
            configure.Mapper
                .Property(m => m.ForEach(o => o.MMWiersze)
                    .Property(o => o.DalbenoID))
                .MapTo(s => s.Ignored());

            // ForEach pairs each MMWiersze entry with an MMWiersz element, so each line field
            // needs its own rule like this one.
            configure.Mapper
                .Property(m => m.ForEach(o => o.MMWiersze)
                    .Property(o => o.Numer2MM))
                .MapTo(s => s.ForEach(o => o.MM.MMWiersz)
                    .Property(o => o.Numer2MM));

            configure.Mapper
                .Property(m => m.ForEach(o => o.MMWiersze)
                      .Property(o => o.KodTowaruMM))
                .MapTo(s => s.ForEach(o => o.MM.MMWiersz)
                      .Property(o => o.KodTowaruMM));

            configure.Mapper
                .Property(m => m.ForEach(o => o.MMWiersze)
                   .Property(o => o.NazwaTowaruMM))
                .MapTo(s => s.ForEach(o => o.MM.MMWiersz)
                   .Property(o => o.NazwaTowaruMM));

            configure.Mapper
                .Property(m => m.ForEach(o => o.MMWiersze)
                    .Property(o => o.IloscWydanaMM))
                .MapTo(s => s.ForEach(o => o.MM.MMWiersz)
                    .Property(o => o.IloscWydanaMM));

            configure.Mapper
                .Property(m => m.ForEach(o => o.MMWiersze)
                     .Property(o => o.JednostkaMiaryMM))
                .MapTo(s => s.ForEach(o => o.MM.MMWiersz)
                     .Property(o => o.JednostkaMiaryMM));
        }
    }
}
