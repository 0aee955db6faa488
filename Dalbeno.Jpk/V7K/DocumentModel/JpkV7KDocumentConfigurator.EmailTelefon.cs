/*
 * Declares partial field and section mappings between the JpkV7K model, the JPK schema and the
 * JpkV7KDocument form. The e-mail and telephone configurations tie Podmiot1 model properties to
 * either the natural-person or the non-natural-person schema branch. Each of them registers an
 * override hook that copies a value between named document fields. The header section fixes its
 * declaration codes to constants and seeds default year and month values.
 */
using System;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Extensions;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    internal sealed partial class JpkV7KDocumentConfigurator :
        DocumentMapConfigurator< JpkV7K, JPK, JpkV7KDocument >
    {
        /// <summary>
        /// Maps the model e-mail only to the non-natural-person schema branch, so a natural-person
        /// declaration gets no e-mail from this mapping.
        /// </summary>
        private static void ConfigurePodmiot1Email( FieldConfigurator< JpkV7K, JPK, JpkV7KDocument > fieldConfigurator )
        {
            // The override copies the current value of document field P_11_1 into P_11, so P_11
            // ends up holding whatever P_11_1 holds when the hook runs.
            fieldConfigurator
                .WithoutSetter()
                .Maps( modelMap => modelMap.Property( jpk => jpk.Podmiot1.Email ),
                       schemaMap => schemaMap.Property( jpk => jpk.Podmiot1.OsobaNiefizyczna.Email ) )
                .OverridesOriginal( ( doc, field ) => { doc.Fields[ "P_11" ].Value = doc.Fields[ "P_11_1" ].Value; } );
        }

        /// <summary>
        /// Reads the same model property, Podmiot1.Telefon, as the two schema-bound telephone
        /// configurations below, but has no schema target of its own.
        /// </summary>
        private static void ConfigurePodmiot1Telefon( FieldConfigurator< JpkV7K, JPK, JpkV7KDocument > fieldConfigurator )
        {
            // Because the schema side is ignored, this field's only effect is the override hook
            // below.
            fieldConfigurator.Ignore().Ignored()
                .Maps( modelMap => modelMap.Property( jpk => jpk.Podmiot1.Telefon ),
                       schemaMap => schemaMap.Ignored() )
                .OverridesOriginal( ( doc, field ) =>
                                    {
                                        // Pushes this field's own value into P_3, the same field
                                        // that the non-natural-person telephone hook fills from
                                        // P_14_2.
                                        doc.Fields[ "P_3" ].Value = field.Value;
                                        // Also pushes the value into P_14_1, which the
                                        // natural-person telephone hook fills from P_14_2, so
                                        // whichever hook runs last decides P_14_1.
                                        doc.Fields[ "P_14_1" ].Value = field.Value;
                                    } );
        }

        /// <summary>
        /// Binds the model telephone to the natural-person schema branch instead of the
        /// non-natural-person one.
        /// </summary>
        private static void ConfigureOsobaFizycznaTelefon( FieldConfigurator< JpkV7K, JPK, JpkV7KDocument > fieldConfigurator )
        {
            // The override copies P_14_2 into P_14_1, and leaves P_3 untouched.
            fieldConfigurator
                .WithoutSetter()
                .Maps( modelMap => modelMap.Property( jpk => jpk.Podmiot1.Telefon ),
                       schemaMap => schemaMap.Property( jpk => jpk.Podmiot1.OsobaFizyczna.Telefon ) )
                .OverridesOriginal( ( doc, field ) => { doc.Fields[ "P_14_1" ].Value = doc.Fields[ "P_14_2" ].Value; } );
        }

        /// <summary>
        /// Counterpart of the natural-person telephone mapping, bound to the non-natural-person
        /// schema branch.
        /// </summary>
        private static void ConfigureOsobaNiefizycznaTelefon( FieldConfigurator< JpkV7K, JPK, JpkV7KDocument > fieldConfigurator )
        {
            // The override copies P_14_2 into P_3 instead of P_14_1.
            fieldConfigurator
                .WithoutSetter()
                .Maps( modelMap => modelMap.Property( jpk => jpk.Podmiot1.Telefon ),
                       schemaMap => schemaMap.Property( jpk => jpk.Podmiot1.OsobaNiefizyczna.Telefon ) )
                .OverridesOriginal( ( doc, field ) => { doc.Fields[ "P_3" ].Value = doc.Fields[ "P_14_2" ].Value; } );
        }

        /// <summary>
        /// Each header entry sets a source name, a default value and a constant model value, so the
        /// model side never carries user input for these codes.
        /// </summary>
        private static void ConfigureNaglowek( SectionConfigurator< JpkV7K, JPK, JpkV7KDocument > sectionConfigurator )
        {
            // ReSharper disable MultipleSpacesInConditionalExpression
            sectionConfigurator
                .Map( "KodFormularza", typeof( string ),
                      config => config
                                    .Source.Name( "P_201" )
                                    .Source.ForceNotEmpty( "VAT-7K" )
                                    .Source.ForceEnabled( true )
                                    .Source.Value( TKodFormularzaVATK.VAT7K.ToString() )
                                    .SourceAndTarget.EnableSourceValueRestriction( TKodFormularzaVATK.VAT7K.ToString() )
                                    .Maps( modelMap => modelMap.Constant( TKodFormularzaVATK.VAT7K.ToString() ),
                                           schemaMap =>
                                               schemaMap.PropertyAsEnum( jpk => jpk.Deklaracja.Naglowek.KodFormularzaDekl.Value ) ) );
            // The system code string is both the forced non-empty fallback and the default value,
            // so an empty source resolves to the same text.
            sectionConfigurator
                .Map( "KodSystemowy", typeof( string ),
                      config => config
                                    .Source.Name( "P_161" )
                                    .Source.ForceNotEmpty( "VAT-7K (18)" )
                                    .Source.ForceEnabled( true )
                                    .Source.Value( "VAT-7K (18)" )
                                    .Maps( modelMap => modelMap.Constant( "VAT-7K (18)" ),
                                           schemaMap =>
                                               schemaMap.Property( jpk => jpk.Deklaracja.Naglowek.KodFormularzaDekl.kodSystemowy ) ) );
            // The tax code is pinned to "VAT" through the fallback, the default value and the
            // model constant alike.
            sectionConfigurator
                .Map( "KodPodatku", typeof( string ),
                      config => config
                                    .Source.Name( "P_162" )
                                    .Source.ForceNotEmpty( "VAT" )
                                    .Source.ForceEnabled( true )
                                    .Source.Value( "VAT" )
                                    .Maps( modelMap => modelMap.Constant( "VAT" ),
                                           schemaMap => schemaMap.Property( jpk => jpk.Deklaracja.Naglowek.KodFormularzaDekl.kodPodatku ) ) );
            // The obligation type is fixed to "A" in all three places, just as the tax code is.
            sectionConfigurator
                .Map( "RodzajZobowiazania", typeof( string ),
                      config => config
                                    .Source.Name( "P_163" )
                                    .Source.ForceNotEmpty( "A" )
                                    .Source.ForceEnabled( true )
                                    .Source.Value( "A" )
                                    .Maps( modelMap => modelMap.Constant( "A" ),
                                           schemaMap =>
                                               schemaMap.Property( jpk => jpk.Deklaracja.Naglowek.KodFormularzaDekl.rodzajZobowiazania ) ) );
            // Unlike the codes above, the format version has no ForceNotEmpty fallback, only a
            // forced-enabled default and a model constant.
            sectionConfigurator
                .Map( "XmlFormatVersion", typeof( string ),
                      config => config
                                    .Source.Name( "P_164" )
                                    .Source.ForceEnabled( true )
                                    .Source.Value( "1.8" )
                                    .Maps( modelMap => modelMap.Constant( "1.8" ),
                                           schemaMap => schemaMap.Property( jpk => jpk.Deklaracja.Naglowek.XmlFormatVersion.Value ) ) );
            // Year has only a source name and a fixed default, and no model or schema mapping
            // here.
            sectionConfigurator
                .Map( "Rok", typeof( int ), config => config.Source.Name( "RokPit" ).Source.Value( 2018 ) );
            // The month default is taken from DateTime.Today when this section is configured, so
            // running the configuration in March yields 3.
            sectionConfigurator
                .Map( "Miesiac", typeof( int ), config => config.Source.Name( "MiesiacOd" ).Source.Value( DateTime.Today.Month ) );
            // ReSharper restore MultipleSpacesInConditionalExpression
        }
    }
}
