/*
 * Builds two mapping configurations for the RW rows and RW totals of the JPK_MAG document: one for
 * the schema type JPK and one for the JpkMag model. Each configuration is a delegate that receives
 * a mapper and registers properties one by one, reaching each collection through ForEach. Numeric
 * fields get number inputs with a step and a zero minimum, while the RW number and date on the
 * model side get coloured text inputs. Both sides register the same row fields, but their input
 * settings differ.
 */
using System;

namespace Dalbeno.Jpk.Mag.DocumentModel
{
    using System.Linq.Expressions;

    using Common.DocumentModel;
    using Common.Mapping.Configuration.Model;
    using Common.Mapping.Configuration.Schema;
    using Common.Model.Mag;
    using Schema;

    /// <summary>
    /// Dokument - Strumieñ JPK V2.
    /// </summary>
    public partial class JpkMagDocument : JpkDocument<JpkMag, JPK>
    {
        /// <summary>
        /// Konfiguracja mapowania na strumieñ JPK V2.
        /// </summary>
        protected override Action<IConfigureSchemaMapper<JPK>> SchemaConfigurator
        {
            get
            {
                return o =>
                    {
                        #region ilo_RWz
                        var prop1 = o.ForEach(x => x.RW.RWWiersz)
                                     .Property(x => x.IloscWydanaRW);
                        // A step of 0.0001 lets quantities carry four decimal places, such as
                        // 12.3456, and the zero minimum keeps them from going negative.
                        prop1.HtmlInputTypeNumber().Step(0.0001).Min(0);
                        #endregion
                        o.ForEach(x => x.RW.RWWiersz).Property(x => x.JednostkaMiaryRW);
                        // Here the unit price gets no input settings, while the model side gives
                        // it a 0.001 step.
                        o.ForEach(x => x.RW.RWWiersz).Property(x => x.CenaJednRW);
                        #region wartosc_RWz
                        var prop2 = o.ForEach(x => x.RW.RWWiersz)
                                     .Property(x => x.WartoscPozycjiRW);
                        // A step of 0.01 keeps row values to two decimal places, such as 149.99.
                        prop2.HtmlInputTypeNumber().Step(0.01).Min(0);
                        #endregion
                        o.ForEach(x => x.RW.RWWartosc).Property(x => x.NumerRW);
                        o.ForEach(x => x.RW.RWWartosc).Property(x => x.DataRW);
                        #region wartosc_RWw
                        o.ForEach(x => x.RW.RWWartosc)
                         .Property(x => x.WartoscRW)
                         .HtmlInputTypeNumber().Step(0.01).Min(0);
                        #endregion

                        o.Ignored();
                    };
            }
        }

        /// <summary>
        /// Konfiguracja mapowania na model.
        /// </summary>
        protected override Action<IConfigureModelMapper<JpkMag>> DocumentConfigurator
        {
            get
            {
                return o =>
                    {
                        // Unlike the schema side, the model exposes rows and totals as the flat
                        // collections RWWiersze and RW, not the nested RW.RWWiersz and
                        // RW.RWWartosc.
                        o.ForEach(x => x.RWWiersze).Property(x => x.JednostkaMiaryRW);
                        #region ilo_RWz
                        var prop1 = o.ForEach(x => x.RWWiersze).Property(x => x.IloscWydanaRW);
                        prop1.HtmlInputTypeNumber().Step(0.0001).Min(0);
                        #endregion
                        #region cena_jednost_RWz
                        var prop2 = o.ForEach(x => x.RWWiersze).Property(x => x.CenaJednRW);
                        // 0.0010 is the same as 0.001, so unit prices allow three decimal places,
                        // such as 4.125.
                        prop2.HtmlInputTypeNumber().Step(0.0010).Min(0);

                        #endregion
                        #region wartosc_RWz
                        var prop3 = o.ForEach(x => x.RWWiersze).Property(x => x.WartoscPozycjiRW);
                        prop3.HtmlInputTypeNumber().Step(0.01).Min(0);

                        #endregion
                        // DalbenoID is only mapped on the model side, so it never appears among
                        // the schema properties above.
                        o.ForEach(x => x.RW).Property(x => x.DalbenoID);
                        #region wartosc_RWn
                        // Here WartoscRW gets no number input settings, while the schema side
                        // gives it a 0.01 step with a zero minimum.
                        o.ForEach(x => x.RW).Property(x => x.WartoscRW);
                        #endregion
                        #region numer_RW
                        var prop8 = o.ForEach(x => x.RW).Property(x => x.NumerRW);
                        prop8.HtmlInputTypeText().Color("#0000FF");
                        #endregion
                        #region data_RW
                        var prop9 = o.ForEach(x => x.RW).Property(x => x.DataRW);
                        // DataRW uses the same blue text input as NumerRW and adds a date picker
                        // with the "yy-mm-dd" format.
                        prop9.HtmlInputTypeText().Color("#0000FF").DatePickerFormat("yy-mm-dd");
                        #endregion
                    };
            }
        }
    }
}
