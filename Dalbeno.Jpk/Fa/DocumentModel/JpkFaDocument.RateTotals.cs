/*
 * Sets up two-way mapping between the model's Faktury collection and the schema's Faktura elements
 * for per-rate amounts, the gross total and the exemption basis. ConfigSchemaMapper fills schema
 * fields from model values, and ConfigModelMapper copies five of those fields back into the model.
 * Both methods build on the Schema and Model builders inherited from JpkDocument; only
 * ConfigSchemaMapper uses its expressions argument.
 */
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Model;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Fa.Schema;

namespace Dalbeno.Jpk.Fa.DocumentModel {
    public partial class JpkFaDocument : JpkDocument<JpkFaktury, JPK> {
        /// <summary>
        /// Each rate field (P_14_5, P_13_6, P_13_7) gets three registrations: one filtered by
        /// AllNotOneOf on the rate's NrKSeF values, one filtered by AnyOf against
        /// expressions.Any.NrKSeF, and one unfiltered whose errors are ignored.
        /// </summary>
        public override void ConfigSchemaMapper(Expressions expressions) {
            // P_14_5 takes StawkaNp.KwotaVat. The AllNotOneOf filter names both Stawka0.NrKSeF and
            // StawkaNp.NrKSeF, and each selected amount falls back to zero when absent.
            Schema
                .ForEach(jpk => jpk.Faktura)
                .Property(faktura => faktura.P_14_5, Model.ForEach(jpk => jpk.Faktury)
                    .AllNotOneOf(faktura => faktura.Stawka0.NrKSeF, faktura => faktura.StawkaNp.NrKSeF)
                    .Property(faktura => faktura.StawkaNp.KwotaVat).OrZero());

            // Unlike the first registration, this one applies OrZero twice: to each amount and to
            // the whole property result, so the field also becomes zero when the AnyOf filter
            // matches no element.
            Schema
                .ForEach(jpk => jpk.Faktura)
                .Property(faktura => faktura.P_14_5, Model.ForEach(jpk => jpk.Faktury)
                    .AnyOf(faktura => faktura.Stawka0.NrKSeF == expressions.Any.NrKSeF, faktura => faktura.StawkaNp.NrKSeF == expressions.Any.NrKSeF)
                    .Property(faktura => faktura.StawkaNp.KwotaVat).OrZero()
                ).OrZero();

            // This has no filter and no zero fallback; OnError.Ignore is what keeps a failing read
            // of StawkaNp.KwotaVat from raising an error.
            Schema
                .ForEach(jpk => jpk.Faktura)
                .Property(faktura => faktura.P_14_5, Model.ForEach(jpk => jpk.Faktury).Property(faktura => faktura.StawkaNp.KwotaVat))
                .OnError.Ignore();


            // P_13_6 takes the net amount at rate 0, with the same two NrKSeF filter keys that
            // P_14_5 uses.
            Schema
                .ForEach(jpk => jpk.Faktura)
                .Property(faktura => faktura.P_13_6, Model.ForEach(jpk => jpk.Faktury)
                    .AllNotOneOf(faktura => faktura.Stawka0.NrKSeF, faktura => faktura.StawkaNp.NrKSeF)
                    .Property(faktura => faktura.Stawka0.KwotaNetto).OrZero());

            Schema
                .ForEach(jpk => jpk.Faktura)
                .Property(faktura => faktura.P_13_6, Model.ForEach(jpk => jpk.Faktury)
                    .AnyOf(faktura => faktura.Stawka0.NrKSeF == expressions.Any.NrKSeF, faktura => faktura.StawkaNp.NrKSeF == expressions.Any.NrKSeF)
                    .Property(faktura => faktura.Stawka0.KwotaNetto).OrZero()
                ).OrZero();

            // Unfiltered fallback for P_13_6; errors are ignored, as for P_14_5.
            Schema
                .ForEach(jpk => jpk.Faktura)
                .Property(faktura => faktura.P_13_6, Model.ForEach(jpk => jpk.Faktury).Property(faktura => faktura.Stawka0.KwotaNetto))
                .OnError.Ignore();


            // P_13_7 filters on StawkaZw.NrKSeF alone, because only the exempt rate applies to
            // this field.
            Schema
                .ForEach(jpk => jpk.Faktura)
                .Property(faktura => faktura.P_13_7, Model.ForEach(jpk => jpk.Faktury)
                    .AllNotOneOf(faktura => faktura.StawkaZw.NrKSeF)
                    .Property(faktura => faktura.StawkaZw.KwotaNetto).OrZero());

            Schema
                .ForEach(jpk => jpk.Faktura)
                .Property(faktura => faktura.P_13_7, Model.ForEach(jpk => jpk.Faktury)
                    .AnyOf(faktura => faktura.StawkaZw.NrKSeF == expressions.Any.NrKSeF)
                    .Property(faktura => faktura.StawkaZw.KwotaNetto).OrZero()
                ).OrZero();

            // Unfiltered fallback for P_13_7; errors are ignored.
            Schema
                .ForEach(jpk => jpk.Faktura)
                .Property(faktura => faktura.P_13_7, Model.ForEach(jpk => jpk.Faktury).Property(faktura => faktura.StawkaZw.KwotaNetto))
                .OnError.Ignore();


            // The gross total has no filter, zero fallback or error handling, so a missing
            // RazemBrutto is not replaced here. The reverse mapping does apply OrZero.
            Schema
                .ForEach(jpk => jpk.Faktura)
                .Property(faktura => faktura.P_15, Model.ForEach(jpk => jpk.Faktury).Property(faktura => faktura.RazemBrutto));


            // P_16 through P_19 are registered without a model expression, so no Faktury value is
            // paired with them.
            Schema
                .ForEach(jpk => jpk.Faktura)
                .Property(faktura => faktura.P_16);

            Schema
                .ForEach(jpk => jpk.Faktura)
                .Property(faktura => faktura.P_17);
            
            Schema
                .ForEach(jpk => jpk.Faktura)
                .Property(faktura => faktura.P_18);

            Schema
                .ForEach(jpk => jpk.Faktura)
                .Property(faktura => faktura.P_19);

            // The exemption basis has no zero fallback, which matches its reverse mapping.
            Schema
                .ForEach(jpk => jpk.Faktura)
                .Property(faktura => faktura.P_19A, Model.ForEach(jpk => jpk.Faktury).Property(faktura => faktura.PodstawaZwolnieniaA));
        }

        /// <summary>
        /// Reverse direction: each amount read from the schema falls back to zero when it is absent.
        /// This covers only the five fields that have a model counterpart; P_16 to P_19 are not
        /// read back.
        /// </summary>
        public override void ConfigModelMapper(Expressions expressions) {
            // OrZero is applied to the amounts only; the exemption basis stays empty when absent.
            Model.ForEach(jpk => jpk.Faktury)
                .Property(faktura => faktura.PodstawaZwolnieniaA, Schema
                    .ForEach(jpk => jpk.Faktura)
                    .Property(faktura => faktura.P_19A));

            // A missing P_15 reads back as zero, even though the forward mapping for this field
            // has no OrZero.
            Model.ForEach(jpk => jpk.Faktury)
                .Property(faktura => faktura.RazemBrutto, Schema
                    .ForEach(jpk => jpk.Faktura)
                    .Property(faktura => faktura.P_15)
                    .OrZero());

            Model.ForEach(jpk => jpk.Faktury)
                .Property(faktura => faktura.Stawka0.KwotaNetto, Schema
                    .ForEach(jpk => jpk.Faktura)
                    .Property(faktura => faktura.P_13_6)
                    .OrZero());

            Model.ForEach(jpk => jpk.Faktury)
                .Property(faktura => faktura.StawkaZw.KwotaNetto, Schema
                    .ForEach(jpk => jpk.Faktura)
                    .Property(faktura => faktura.P_13_7)
                    .OrZero());

            Model.ForEach(jpk => jpk.Faktury)
                .Property(faktura => faktura.StawkaNp.KwotaVat, Schema
                    .ForEach(jpk => jpk.Faktura)
                    .Property(faktura => faktura.P_14_5)
                    .OrZero());
        }

    }
}
