/*
 * Builds a JPK VAT document type around one mapper shared by all instances, which pairs JpkVat
 * model fields with JPK schema fields. The mapper is assembled from grouped field registrations
 * plus a hook that runs on the schema object after mapping. The public constructor lays out the
 * document's sections, creates three named groups and then places sections into those groups by
 * name.
 */
using System;

using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Common.Utils;
using Dalbeno.Jpk.Vat3.Schema;

using Newtonsoft.Json;

namespace Dalbeno.Jpk.Vat3.DocumentModel {
    public partial class JpkVat3Document : JpkDocument<JpkVat, JPK> {
        /// <summary>
        /// The mapper is built on first use and reused afterwards; Lazy's default thread-safety
        /// mode lets only one thread run CreateMapper.
        /// </summary>
        private static readonly Lazy<Mapper<JpkVat, JPK>> MapperLazy = new Lazy<Mapper<JpkVat, JPK>>(CreateMapper);

        private static Mapper<JpkVat, JPK> CreateMapper() {
            var builder = new MapperBuilder<JpkVat, JPK>();
            AddFieldGroup1(builder);
            AddFieldGroup2(builder);
            AddFieldGroup3(builder);
            AddFieldGroup4(builder);
            AddFieldGroup5(builder);
            AddFieldGroup6(builder);
            // After mapping into JPK, s.Podmiot1.OsobaFizyczna is passed to JpkInfo.EnsureMpKodu.
            builder.AfterSchemaMap<JPK>(s => JpkInfo.EnsureMpKodu(s.Podmiot1.OsobaFizyczna));
            // Build is called only after every group and the hook are registered, so the mapper
            // includes all of them.
            return builder.Build();
        }

        private static void AddFieldGroup1(MapperBuilder<JpkVat, JPK> builder) {
            // Each call pairs a model property, the m lambda, with a schema property, the s
            // lambda.
            builder.AddItuField(m => m.P_5F, s => s.NrKontrahenta);
            builder.AddItuField(m => m.P_6F, s => s.Nazwa);
            builder.AddItuField(m => m.P_44F, s => s.TerminPlatnosci);
            builder.AddItuField(m => m.P_37F, s => s.SprzedazVAT_Marza);
            builder.AddItuField(m => m.P_38F, s => s.P_38);
            builder.AddItuField(m => m.P_51F, s => s.P_51);
            builder.AddItuField(m => m.P_52F, s => s.P_52);
            builder.AddItuField(m => m.P_43F, s => s.WEW);
            builder.AddItuField(m => m.P_395F, s => s.OSS);
        }

        private static void AddFieldGroup2(MapperBuilder<JpkVat, JPK> builder) {
            builder.AddItuField(m => m.P_42F, s => s.MPP);
            builder.AddItuField(m => m.P_105F, s => s.Procedura_SW);
            builder.AddItuField(m => m.P_106EAF, s => s.Procedura_EE);
        }

        /// <summary>
        /// Used by Json.NET on deserialization; it passes both strings straight to the base
        /// constructor.
        /// </summary>
        [JsonConstructor]
        internal JpkVat3Document(string o, string @as) : base(o, @as) { }

        public JpkVat3Document() : base(StrRef.JpkVat3Document, StrRef.DesVat3) {
            Sections.Add(JpkSection.NewVat3Naglowek());
            Sections.Add(JpkSection.NewVat3Podmiot());
            AddEwidencjaSections();

            // Groups are created before the AddSectionToGroup calls, which look them up by name.
            Groups.Add(new JpkSectionGroup(StrRef.Deklaracja, null));
            Groups.Add(new JpkSectionGroup(StrRef.SkrotEwidencji, null));
            Groups.Add(new JpkSectionGroup(StrRef.SkrotWartosci, null));

            Sections.Add(this.NewDeklaracjaNaglowek());
            Sections.Add(this.NewDeklaracja());
            Sections.Add(this.NewPouczenie());
            Sections.Add(NewSkrotEwidencjiNaglowek());

            AddSectionToGroup(StrRef.SkrotNaglowek, StrRef.SkrotEwidencji);
            AddSectionToGroup(StrRef.SkrotPodmiot, StrRef.SkrotEwidencji);
            AddSectionToGroup(StrRef.VATG, StrRef.SkrotWartosci);
            AddSectionToGroup(StrRef.VATS, StrRef.SkrotWartosci);
            // The Deklaracja name is used for both a section and a group.
            AddSectionToGroup(StrRef.Deklaracja, StrRef.Deklaracja);
            AddSectionToGroup(StrRef.Pouczenie, StrRef.Deklaracja);
        }
    }
}
