/*
 * Sets up the JpkV7KDocument fields whose names begin with PodmiotNaglowek or
 * PodmiotPodmiotIdentyfikator. Each private method takes one FieldConfigurator<JpkV7K, JPK,
 * JpkV7KDocument> and makes the same four calls on it in the same order: SetName with a string,
 * SetGuid with a fixed GUID literal, Mapping with two delegates, and Validation with the shared
 * SetModelValidator. The methods keep no state, read no fields and never call one another. They
 * touch only the configurator they are given and the Map… and SetModelValidator members they pass
 * along by name.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    internal sealed partial class JpkV7KDocumentConfigurator : FieldsConfigurator<JpkV7K, JPK, JpkV7KDocument>
    {
        /// <summary>
        /// The top entry of this group. Its name string "PodmiotNaglowek" is the prefix of every
        /// SetName string in the file except the three that start with
        /// "PodmiotPodmiotIdentyfikator".
        /// </summary>
        private void PodmiotNaglowek(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> o)
        {
            // In every method here, the string given to SetName is exactly the method's own name.
            // If a method is renamed without its string, or the string is changed without the
            // method, the two no longer match.
            o.SetName("PodmiotNaglowek");
            // Each method in this file passes a different GUID literal. A new field made by
            // copying a method needs its own GUID so that they stay distinct.
            o.SetGuid("6D54CA91-D217-40BE-A840-F131E013EC67");

            // Both arguments name the same method group. C# binds each argument to the overload of
            // MapPodmiotNaglowek whose signature fits that parameter's delegate type. Changing the
            // signature of either overload can therefore make this line stop compiling.
            o.Mapping(MapPodmiotNaglowek, MapPodmiotNaglowek);
            // SetModelValidator is handed over as a method group, not invoked here. Every field in
            // this file gets this same validator, so a change to it reaches all of them at once.
            o.Validation(SetModelValidator);
        }

        /// <summary>
        /// Same four steps as PodmiotNaglowek, for PodmiotNaglowekIdentyfikatorPodmiotu. The
        /// parameter's makroInstancja prefix has no effect at run time; only the string and the Map
        /// method group reach the configurator.
        /// </summary>
        private void PodmiotNaglowekIdentyfikatorPodmiotu(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekIdentyfikatorPodmiotu)
        {
            makroInstancjaNaglowekIdentyfikatorPodmiotu.SetName("PodmiotNaglowekIdentyfikatorPodmiotu");
            makroInstancjaNaglowekIdentyfikatorPodmiotu.SetGuid("323F5E2C-1B11-45C5-9508-E4B1E32D0F2A");

            // In every method here, the mapping method group is named "Map" followed by the
            // SetName string. Searching for that pattern finds the mapping code for any field name
            // in this file.
            makroInstancjaNaglowekIdentyfikatorPodmiotu.Mapping(MapPodmiotNaglowekIdentyfikatorPodmiotu, MapPodmiotNaglowekIdentyfikatorPodmiotu);
            makroInstancjaNaglowekIdentyfikatorPodmiotu.Validation(SetModelValidator);
        }

        /// <summary>
        /// Parent entry for the address fields. The eleven methods that follow each extend this
        /// name by one more part, from KodKraju to UrzadSkarbowy.
        /// </summary>
        private void PodmiotNaglowekAdresPodmiotu(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekAdresPodmiotu)
        {
            makroInstancjaNaglowekAdresPodmiotu.SetName("PodmiotNaglowekAdresPodmiotu");
            makroInstancjaNaglowekAdresPodmiotu.SetGuid("1BA2C863-E4FB-4082-BB4C-7AABE2D1BB83");

            // The parent registers its own pair of map overloads, separate from the pairs its
            // eleven children register below.
            makroInstancjaNaglowekAdresPodmiotu.Mapping(MapPodmiotNaglowekAdresPodmiotu, MapPodmiotNaglowekAdresPodmiotu);
            makroInstancjaNaglowekAdresPodmiotu.Validation(SetModelValidator);
        }

        /// <summary>
        /// First address child, PodmiotNaglowekAdresPodmiotuKodKraju, built the same way as its
        /// parent with its own GUID and map pair.
        /// </summary>
        private void PodmiotNaglowekAdresPodmiotuKodKraju(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekAdresPodmiotuKodKraju)
        {
            makroInstancjaNaglowekAdresPodmiotuKodKraju.SetName("PodmiotNaglowekAdresPodmiotuKodKraju");
            makroInstancjaNaglowekAdresPodmiotuKodKraju.SetGuid("1E94720A-E25C-4A2F-A103-2704BE46BA6B");

            // Relies on both MapPodmiotNaglowekAdresPodmiotuKodKraju overloads existing with
            // signatures that fit the two Mapping parameters.
            makroInstancjaNaglowekAdresPodmiotuKodKraju.Mapping(MapPodmiotNaglowekAdresPodmiotuKodKraju, MapPodmiotNaglowekAdresPodmiotuKodKraju);
            makroInstancjaNaglowekAdresPodmiotuKodKraju.Validation(SetModelValidator);
        }

        /// <summary>
        /// Address child for Wojewodztwo. Its GUID and name are set before Mapping and Validation,
        /// the same order used by every method in the file.
        /// </summary>
        private void PodmiotNaglowekAdresPodmiotuWojewodztwo(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekAdresPodmiotuWojewodztwo)
        {
            makroInstancjaNaglowekAdresPodmiotuWojewodztwo.SetName("PodmiotNaglowekAdresPodmiotuWojewodztwo");
            makroInstancjaNaglowekAdresPodmiotuWojewodztwo.SetGuid("E18AB5AA-BF38-4A7D-A2D0-B0164E271022");

            makroInstancjaNaglowekAdresPodmiotuWojewodztwo.Mapping(MapPodmiotNaglowekAdresPodmiotuWojewodztwo, MapPodmiotNaglowekAdresPodmiotuWojewodztwo);
            makroInstancjaNaglowekAdresPodmiotuWojewodztwo.Validation(SetModelValidator);
        }

        /// <summary>
        /// Address child for Powiat, with the same shape as the neighbouring address methods.
        /// </summary>
        private void PodmiotNaglowekAdresPodmiotuPowiat(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekAdresPodmiotuPowiat)
        {
            makroInstancjaNaglowekAdresPodmiotuPowiat.SetName("PodmiotNaglowekAdresPodmiotuPowiat");
            makroInstancjaNaglowekAdresPodmiotuPowiat.SetGuid("FD797BBD-C061-4BCB-A125-DAA2E072C8A4");

            // The map pair for Powiat is bound by name, so renaming either overload means changing
            // this line too.
            makroInstancjaNaglowekAdresPodmiotuPowiat.Mapping(MapPodmiotNaglowekAdresPodmiotuPowiat, MapPodmiotNaglowekAdresPodmiotuPowiat);
            makroInstancjaNaglowekAdresPodmiotuPowiat.Validation(SetModelValidator);
        }

        /// <summary>
        /// Address child for Gmina.
        /// </summary>
        private void PodmiotNaglowekAdresPodmiotuGmina(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekAdresPodmiotuGmina)
        {
            makroInstancjaNaglowekAdresPodmiotuGmina.SetName("PodmiotNaglowekAdresPodmiotuGmina");
            makroInstancjaNaglowekAdresPodmiotuGmina.SetGuid("320DE2B8-30DB-4E58-9177-E498983648EC");

            // Like every field here, Gmina gets the shared SetModelValidator rather than a
            // field-specific one.
            makroInstancjaNaglowekAdresPodmiotuGmina.Mapping(MapPodmiotNaglowekAdresPodmiotuGmina, MapPodmiotNaglowekAdresPodmiotuGmina);
            makroInstancjaNaglowekAdresPodmiotuGmina.Validation(SetModelValidator);
        }

        /// <summary>
        /// Address child for Ulica.
        /// </summary>
        private void PodmiotNaglowekAdresPodmiotuUlica(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekAdresPodmiotuUlica)
        {
            makroInstancjaNaglowekAdresPodmiotuUlica.SetName("PodmiotNaglowekAdresPodmiotuUlica");
            makroInstancjaNaglowekAdresPodmiotuUlica.SetGuid("5C78F634-909A-4AC8-850F-0E64E1AAAE83");

            makroInstancjaNaglowekAdresPodmiotuUlica.Mapping(MapPodmiotNaglowekAdresPodmiotuUlica, MapPodmiotNaglowekAdresPodmiotuUlica);
            makroInstancjaNaglowekAdresPodmiotuUlica.Validation(SetModelValidator);
        }

        /// <summary>
        /// Address child for NrDomu, kept next to NrLokalu in the same sequence as their names.
        /// </summary>
        private void PodmiotNaglowekAdresPodmiotuNrDomu(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekAdresPodmiotuNrDomu)
        {
            makroInstancjaNaglowekAdresPodmiotuNrDomu.SetName("PodmiotNaglowekAdresPodmiotuNrDomu");
            makroInstancjaNaglowekAdresPodmiotuNrDomu.SetGuid("F7D22D3F-1C64-4E44-B70C-D29D21D2E47F");

            makroInstancjaNaglowekAdresPodmiotuNrDomu.Mapping(MapPodmiotNaglowekAdresPodmiotuNrDomu, MapPodmiotNaglowekAdresPodmiotuNrDomu);
            makroInstancjaNaglowekAdresPodmiotuNrDomu.Validation(SetModelValidator);
        }

        /// <summary>
        /// Address child for NrLokalu, configured the same way as NrDomu but with its own GUID and
        /// map pair.
        /// </summary>
        private void PodmiotNaglowekAdresPodmiotuNrLokalu(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekAdresPodmiotuNrLokalu)
        {
            makroInstancjaNaglowekAdresPodmiotuNrLokalu.SetName("PodmiotNaglowekAdresPodmiotuNrLokalu");
            makroInstancjaNaglowekAdresPodmiotuNrLokalu.SetGuid("1C66405B-848A-472F-98E2-881B89C5CDF6");

            makroInstancjaNaglowekAdresPodmiotuNrLokalu.Mapping(MapPodmiotNaglowekAdresPodmiotuNrLokalu, MapPodmiotNaglowekAdresPodmiotuNrLokalu);
            makroInstancjaNaglowekAdresPodmiotuNrLokalu.Validation(SetModelValidator);
        }

        /// <summary>
        /// Address child for Miejscowosc.
        /// </summary>
        private void PodmiotNaglowekAdresPodmiotuMiejscowosc(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekAdresPodmiotuMiejscowosc)
        {
            makroInstancjaNaglowekAdresPodmiotuMiejscowosc.SetName("PodmiotNaglowekAdresPodmiotuMiejscowosc");
            makroInstancjaNaglowekAdresPodmiotuMiejscowosc.SetGuid("A8DA41A2-CF15-42F6-9FC9-B0AACF1B9F37");

            makroInstancjaNaglowekAdresPodmiotuMiejscowosc.Mapping(MapPodmiotNaglowekAdresPodmiotuMiejscowosc, MapPodmiotNaglowekAdresPodmiotuMiejscowosc);
            makroInstancjaNaglowekAdresPodmiotuMiejscowosc.Validation(SetModelValidator);
        }

        /// <summary>
        /// Address child for KodPocztowy.
        /// </summary>
        private void PodmiotNaglowekAdresPodmiotuKodPocztowy(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekAdresPodmiotuKodPocztowy)
        {
            makroInstancjaNaglowekAdresPodmiotuKodPocztowy.SetName("PodmiotNaglowekAdresPodmiotuKodPocztowy");
            makroInstancjaNaglowekAdresPodmiotuKodPocztowy.SetGuid("C62EC07E-56D6-4A7A-8EE9-1353896754FC");

            // Binds both MapPodmiotNaglowekAdresPodmiotuKodPocztowy overloads. Neither is invoked
            // here.
            makroInstancjaNaglowekAdresPodmiotuKodPocztowy.Mapping(MapPodmiotNaglowekAdresPodmiotuKodPocztowy, MapPodmiotNaglowekAdresPodmiotuKodPocztowy);
            makroInstancjaNaglowekAdresPodmiotuKodPocztowy.Validation(SetModelValidator);
        }

        /// <summary>
        /// Address child for Poczta. Its name differs from KodPocztowy, so the two use separate
        /// GUIDs and separate map overloads.
        /// </summary>
        private void PodmiotNaglowekAdresPodmiotuPoczta(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekAdresPodmiotuPoczta)
        {
            makroInstancjaNaglowekAdresPodmiotuPoczta.SetName("PodmiotNaglowekAdresPodmiotuPoczta");
            makroInstancjaNaglowekAdresPodmiotuPoczta.SetGuid("C53C63BA-3795-4E5E-8B9B-FD242E9C95BF");

            makroInstancjaNaglowekAdresPodmiotuPoczta.Mapping(MapPodmiotNaglowekAdresPodmiotuPoczta, MapPodmiotNaglowekAdresPodmiotuPoczta);
            makroInstancjaNaglowekAdresPodmiotuPoczta.Validation(SetModelValidator);
        }

        /// <summary>
        /// Last of the eleven address children, for UrzadSkarbowy.
        /// </summary>
        private void PodmiotNaglowekAdresPodmiotuUrzadSkarbowy(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekAdresPodmiotuUrzadSkarbowy)
        {
            makroInstancjaNaglowekAdresPodmiotuUrzadSkarbowy.SetName("PodmiotNaglowekAdresPodmiotuUrzadSkarbowy");
            makroInstancjaNaglowekAdresPodmiotuUrzadSkarbowy.SetGuid("B2014519-F889-49B3-9ACD-73EA136C09F5");

            makroInstancjaNaglowekAdresPodmiotuUrzadSkarbowy.Mapping(MapPodmiotNaglowekAdresPodmiotuUrzadSkarbowy, MapPodmiotNaglowekAdresPodmiotuUrzadSkarbowy);
            makroInstancjaNaglowekAdresPodmiotuUrzadSkarbowy.Validation(SetModelValidator);
        }

        /// <summary>
        /// Second parent entry in the header, PodmiotNaglowekAdresElektronicznyPodmiotu. The next
        /// two methods, Email and WWW, extend its name.
        /// </summary>
        private void PodmiotNaglowekAdresElektronicznyPodmiotu(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekAdresElektronicznyPodmiotu)
        {
            makroInstancjaNaglowekAdresElektronicznyPodmiotu.SetName("PodmiotNaglowekAdresElektronicznyPodmiotu");
            makroInstancjaNaglowekAdresElektronicznyPodmiotu.SetGuid("B2B2ED15-C606-4EEA-9129-2058D91AEA09");

            makroInstancjaNaglowekAdresElektronicznyPodmiotu.Mapping(MapPodmiotNaglowekAdresElektronicznyPodmiotu, MapPodmiotNaglowekAdresElektronicznyPodmiotu);
            makroInstancjaNaglowekAdresElektronicznyPodmiotu.Validation(SetModelValidator);
        }

        /// <summary>
        /// Child of AdresElektronicznyPodmiotu for Email.
        /// </summary>
        private void PodmiotNaglowekAdresElektronicznyPodmiotuEmail(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekAdresElektronicznyPodmiotuEmail)
        {
            makroInstancjaNaglowekAdresElektronicznyPodmiotuEmail.SetName("PodmiotNaglowekAdresElektronicznyPodmiotuEmail");
            makroInstancjaNaglowekAdresElektronicznyPodmiotuEmail.SetGuid("037C36C5-7CA4-4513-96F5-AC1F8EA9F7B2");

            makroInstancjaNaglowekAdresElektronicznyPodmiotuEmail.Mapping(MapPodmiotNaglowekAdresElektronicznyPodmiotuEmail, MapPodmiotNaglowekAdresElektronicznyPodmiotuEmail);
            makroInstancjaNaglowekAdresElektronicznyPodmiotuEmail.Validation(SetModelValidator);
        }

        private void PodmiotNaglowekAdresElektronicznyPodmiotuWWW(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekAdresElektronicznyPodmiotuWWW)
        {
            makroInstancjaNaglowekAdresElektronicznyPodmiotuWWW.SetName("PodmiotNaglowekAdresElektronicznyPodmiotuWWW");
            makroInstancjaNaglowekAdresElektronicznyPodmiotuWWW.SetGuid("E003CD74-8AE9-4008-95A9-D0BF7E269B9A");

            makroInstancjaNaglowekAdresElektronicznyPodmiotuWWW.Mapping(MapPodmiotNaglowekAdresElektronicznyPodmiotuWWW, MapPodmiotNaglowekAdresElektronicznyPodmiotuWWW);
            makroInstancjaNaglowekAdresElektronicznyPodmiotuWWW.Validation(SetModelValidator);
        }

        /// <summary>
        /// Starts the only name group in the file with the prefix PodmiotPodmiotIdentyfikator
        /// instead of PodmiotNaglowek. NIP and PelnaNazwa extend it below.
        /// </summary>
        private void PodmiotPodmiotIdentyfikator(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaPodmiotIdentyfikator)
        {
            makroInstancjaPodmiotIdentyfikator.SetName("PodmiotPodmiotIdentyfikator");
            makroInstancjaPodmiotIdentyfikator.SetGuid("F3A3D099-669A-4A42-B8DE-DDA30AB58BCC");

            // The map pair for PodmiotPodmiotIdentyfikator is separate from the one bound for
            // PodmiotNaglowekIdentyfikatorPodmiotu, despite the similar names.
            makroInstancjaPodmiotIdentyfikator.Mapping(MapPodmiotPodmiotIdentyfikator, MapPodmiotPodmiotIdentyfikator);
            makroInstancjaPodmiotIdentyfikator.Validation(SetModelValidator);
        }

        /// <summary>
        /// Child of PodmiotPodmiotIdentyfikator for NIP.
        /// </summary>
        private void PodmiotPodmiotIdentyfikatorNIP(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaPodmiotIdentyfikatorNIP)
        {
            makroInstancjaPodmiotIdentyfikatorNIP.SetName("PodmiotPodmiotIdentyfikatorNIP");
            makroInstancjaPodmiotIdentyfikatorNIP.SetGuid("9F8C8FD3-C87F-4EED-97F0-E11A3C52D99F");

            makroInstancjaPodmiotIdentyfikatorNIP.Mapping(MapPodmiotPodmiotIdentyfikatorNIP, MapPodmiotPodmiotIdentyfikatorNIP);
            makroInstancjaPodmiotIdentyfikatorNIP.Validation(SetModelValidator);
        }

        /// <summary>
        /// Child of PodmiotPodmiotIdentyfikator for PelnaNazwa.
        /// </summary>
        private void PodmiotPodmiotIdentyfikatorPelnaNazwa(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaPodmiotIdentyfikatorPelnaNazwa)
        {
            makroInstancjaPodmiotIdentyfikatorPelnaNazwa.SetName("PodmiotPodmiotIdentyfikatorPelnaNazwa");
            makroInstancjaPodmiotIdentyfikatorPelnaNazwa.SetGuid("7DD489F1-2A2C-44C5-B6AD-879853F079AE");

            makroInstancjaPodmiotIdentyfikatorPelnaNazwa.Mapping(MapPodmiotPodmiotIdentyfikatorPelnaNazwa, MapPodmiotPodmiotIdentyfikatorPelnaNazwa);
            makroInstancjaPodmiotIdentyfikatorPelnaNazwa.Validation(SetModelValidator);
        }

        /// <summary>
        /// PodmiotNaglowekStatusRaportOpcja stands alone. No other name in this file extends it.
        /// </summary>
        private void PodmiotNaglowekStatusRaportOpcja(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekStatusRaportOpcja)
        {
            makroInstancjaNaglowekStatusRaportOpcja.SetName("PodmiotNaglowekStatusRaportOpcja");
            makroInstancjaNaglowekStatusRaportOpcja.SetGuid("EC152216-C82F-4B35-A05E-477E66FC3366");

            // Uses its own map overload pair, named with the same "Map" plus SetName rule as the
            // rest.
            makroInstancjaNaglowekStatusRaportOpcja.Mapping(MapPodmiotNaglowekStatusRaportOpcja, MapPodmiotNaglowekStatusRaportOpcja);
            makroInstancjaNaglowekStatusRaportOpcja.Validation(SetModelValidator);
        }

        /// <summary>
        /// Parent entry for KodUrzeduKontroli. NUMER and Nazwa follow as its children.
        /// </summary>
        private void PodmiotNaglowekKodUrzeduKontroli(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekKodUrzeduKontroli)
        {
            makroInstancjaNaglowekKodUrzeduKontroli.SetName("PodmiotNaglowekKodUrzeduKontroli");
            makroInstancjaNaglowekKodUrzeduKontroli.SetGuid("BE114192-649A-4844-9367-CC11BEE192DF");

            makroInstancjaNaglowekKodUrzeduKontroli.Mapping(MapPodmiotNaglowekKodUrzeduKontroli, MapPodmiotNaglowekKodUrzeduKontroli);
            makroInstancjaNaglowekKodUrzeduKontroli.Validation(SetModelValidator);
        }

        /// <summary>
        /// Child for NUMER. The uppercase suffix appears unchanged in the method name, the SetName
        /// string and the map method group.
        /// </summary>
        private void PodmiotNaglowekKodUrzeduKontroliNUMER(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekKodUrzeduKontroliNUMER)
        {
            makroInstancjaNaglowekKodUrzeduKontroliNUMER.SetName("PodmiotNaglowekKodUrzeduKontroliNUMER");
            makroInstancjaNaglowekKodUrzeduKontroliNUMER.SetGuid("F794034F-38DA-4D54-85EE-24A65D2F08B8");

            makroInstancjaNaglowekKodUrzeduKontroliNUMER.Mapping(MapPodmiotNaglowekKodUrzeduKontroliNUMER, MapPodmiotNaglowekKodUrzeduKontroliNUMER);
            makroInstancjaNaglowekKodUrzeduKontroliNUMER.Validation(SetModelValidator);
        }

        /// <summary>
        /// Child for Nazwa under KodUrzeduKontroli.
        /// </summary>
        private void PodmiotNaglowekKodUrzeduKontroliNazwa(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekKodUrzeduKontroliNazwa)
        {
            makroInstancjaNaglowekKodUrzeduKontroliNazwa.SetName("PodmiotNaglowekKodUrzeduKontroliNazwa");
            makroInstancjaNaglowekKodUrzeduKontroliNazwa.SetGuid("E912DC84-3418-4417-BE30-9D7462673453");

            makroInstancjaNaglowekKodUrzeduKontroliNazwa.Mapping(MapPodmiotNaglowekKodUrzeduKontroliNazwa, MapPodmiotNaglowekKodUrzeduKontroliNazwa);
            makroInstancjaNaglowekKodUrzeduKontroliNazwa.Validation(SetModelValidator);
        }

        /// <summary>
        /// Parent entry for KodFormularza. ForKod is its only child here.
        /// </summary>
        private void PodmiotNaglowekKodFormularza(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekKodFormularza)
        {
            makroInstancjaNaglowekKodFormularza.SetName("PodmiotNaglowekKodFormularza");
            makroInstancjaNaglowekKodFormularza.SetGuid("8AA8532A-FE13-4A77-B29E-EAA591E7B2FB");

            makroInstancjaNaglowekKodFormularza.Mapping(MapPodmiotNaglowekKodFormularza, MapPodmiotNaglowekKodFormularza);
            makroInstancjaNaglowekKodFormularza.Validation(SetModelValidator);
        }

        /// <summary>
        /// The parameter name ends in KodFormularzaKod, while the method, the SetName string and
        /// the map method group all use KodFormularzaForKod. Only the latter affects what is
        /// configured.
        /// </summary>
        private void PodmiotNaglowekKodFormularzaForKod(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> makroInstancjaNaglowekKodFormularzaKod)
        {
            makroInstancjaNaglowekKodFormularzaKod.SetName("PodmiotNaglowekKodFormularzaForKod");
            makroInstancjaNaglowekKodFormularzaKod.SetGuid("1B302FCC-254A-4F60-8277-CFE10128E044");

            // Binds both MapPodmiotNaglowekKodFormularzaForKod overloads. They must exist under
            // exactly this name, including the ForKod part.
            makroInstancjaNaglowekKodFormularzaKod.Mapping(MapPodmiotNaglowekKodFormularzaForKod, MapPodmiotNaglowekKodFormularzaForKod);
            // The last field in the file, and like every other one here it receives
            // SetModelValidator.
            makroInstancjaNaglowekKodFormularzaKod.Validation(SetModelValidator);
        }
    }
}
