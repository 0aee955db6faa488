using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    /// <summary>
    /// The field, section and group settings that the V7M configurator's constructor names: each
    /// field as ConfigureP10 shows (caption, "PLN" for amounts, the declaration position's mapping
    /// where the model and the schema hold it, OnFieldChanged); sections P_1, P_2 and groups TYTUL,
    /// DEFAULT hold nothing more than the constructor gives them.
    /// </summary>
    internal sealed partial class JpkV7MDocumentConfigurator
    {
        private void ConfigureP14(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_14");
            f.Handle("PLN");
            f.Configure(MapP14, MapP14);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP15(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_15");
            f.Handle("PLN");
            f.Configure(MapP15, MapP15);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP16(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_16");
            f.Handle("PLN");
            f.Configure(MapP16, MapP16);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP17(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_17");
            f.Handle("PLN");
            f.Configure(MapP17, MapP17);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP18(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_18");
            f.Handle("PLN");
            f.Configure(MapP18, MapP18);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP19(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_19");
            f.Handle("PLN");
            f.Configure(MapP19, MapP19);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP22(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_22");
            f.Handle("PLN");
            f.Configure(MapP22, MapP22);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP23(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_23");
            f.Handle("PLN");
            f.Configure(MapP23, MapP23);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP25(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_25");
            f.Handle("PLN");
            f.Configure(MapP25, MapP25);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP26(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_26");
            f.Handle("PLN");
            f.Configure(MapP26, MapP26);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP27(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_27");
            f.Handle("PLN");
            f.Configure(MapP27, MapP27);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP28(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_28");
            f.Handle("PLN");
            f.Configure(MapP28, MapP28);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP29(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_29");
            f.Handle("PLN");
            f.Configure(MapP29, MapP29);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP30(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_30");
            f.Handle("PLN");
            f.Configure(MapP30, MapP30);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP31(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_31");
            f.Handle("PLN");
            f.Configure(MapP31, MapP31);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP32(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_32");
            f.Handle("PLN");
            f.Configure(MapP32, MapP32);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP33(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_33");
            f.Handle("PLN");
            f.Configure(MapP33, MapP33);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP34(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_34");
            f.Handle("PLN");
            f.Configure(MapP34, MapP34);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP35(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_35");
            f.Handle("PLN");
            f.Configure(MapP35, MapP35);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP36(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_36");
            f.Handle("PLN");
            f.Configure(MapP36, MapP36);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP37(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_37");
            f.Handle("PLN");
            f.Configure(MapP37, MapP37);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP36A(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_36A");
            f.Handle("PLN");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP36B(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_36B");
            f.Handle("PLN");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP37A(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_37A");
            f.Handle("PLN");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP39(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_39");
            f.Handle("PLN");
            f.Configure(MapP39, MapP39);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP40(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_40");
            f.Handle("PLN");
            f.Configure(MapP40, MapP40);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP41(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_41");
            f.Handle("PLN");
            f.Configure(MapP41, MapP41);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP42(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_42");
            f.Handle("PLN");
            f.Configure(MapP42, MapP42);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP43(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_43");
            f.Handle("PLN");
            f.Configure(MapP43, MapP43);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP44(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_44");
            f.Handle("PLN");
            f.Configure(MapP44, MapP44);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP45(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_45");
            f.Handle("PLN");
            f.Configure(MapP45, MapP45);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP46(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_46");
            f.Handle("PLN");
            f.Configure(MapP46, MapP46);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP47(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_47");
            f.Handle("PLN");
            f.Configure(MapP47, MapP47);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP48(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_48");
            f.Handle("PLN");
            f.Configure(MapP48, MapP48);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP42A(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_42A");
            f.Handle("PLN");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP42B(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_42B");
            f.Handle("PLN");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP42C(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_42C");
            f.Handle("PLN");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP44A(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_44A");
            f.Handle("PLN");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP44B(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_44B");
            f.Handle("PLN");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP44C(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_44C");
            f.Handle("PLN");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP45A(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_45A");
            f.Handle("PLN");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP45B(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_45B");
            f.Handle("PLN");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureOznaczenie1(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("Oznaczenie1");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureOznaczenie2(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("Oznaczenie2");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureOznaczenie3(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("Oznaczenie3");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureOznaczenie4(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("Oznaczenie4");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureRodzajKorekty(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("RodzajKorekty");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureIloscZalacznikow(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("Ilosc_zalacznikow");
            f.Handle("PLN");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureWalutaRozliczenia(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("WalutaRozliczenia");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP106E3(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_106E3");
            f.Handle("PLN");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureRodzajPodmiotu(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("RodzajPodmiotu");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP125A(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_125A");
            f.Handle("PLN");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureWZ1(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("WZ1");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureWZ2(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("WZ2");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureWZ3(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("WZ3");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureWZ4(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("WZ4");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureWZ5(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("WZ5");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP125B(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_125B");
            f.Handle("PLN");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP125S(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_125S");
            f.Handle("PLN");
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP6A(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_6A");
            f.Handle(OnFieldChanged);
        }

        private static void MapP10(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_10);
        }

        private static void MapP10(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_10);
        }

        private static void MapP11(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_11);
        }

        private static void MapP11(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_11);
        }

        private static void MapP13(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_13);
        }

        private static void MapP13(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_13);
        }

        private static void MapP14(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_14);
        }

        private static void MapP14(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_14);
        }

        private static void MapP15(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_15);
        }

        private static void MapP15(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_15);
        }

        private static void MapP16(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_16);
        }

        private static void MapP16(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_16);
        }

        private static void MapP17(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_17);
        }

        private static void MapP17(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_17);
        }

        private static void MapP18(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_18);
        }

        private static void MapP18(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_18);
        }

        private static void MapP19(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_19);
        }

        private static void MapP19(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_19);
        }

        private static void MapP22(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_22);
        }

        private static void MapP22(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_22);
        }

        private static void MapP23(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_23);
        }

        private static void MapP23(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_23);
        }

        private static void MapP25(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_25);
        }

        private static void MapP25(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_25);
        }

        private static void MapP26(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_26);
        }

        private static void MapP26(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_26);
        }

        private static void MapP27(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_27);
        }

        private static void MapP27(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_27);
        }

        private static void MapP28(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_28);
        }

        private static void MapP28(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_28);
        }

        private static void MapP29(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_29);
        }

        private static void MapP29(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_29);
        }

        private static void MapP30(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_30);
        }

        private static void MapP30(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_30);
        }

        private static void MapP31(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_31);
        }

        private static void MapP31(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_31);
        }

        private static void MapP32(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_32);
        }

        private static void MapP32(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_32);
        }

        private static void MapP33(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_33);
        }

        private static void MapP33(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_33);
        }

        private static void MapP34(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_34);
        }

        private static void MapP34(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_34);
        }

        private static void MapP35(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_35);
        }

        private static void MapP35(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_35);
        }

        private static void MapP36(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_36);
        }

        private static void MapP36(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_36);
        }

        private static void MapP37(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_37);
        }

        private static void MapP37(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_37);
        }

        private static void MapP39(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_39);
        }

        private static void MapP39(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_39);
        }

        private static void MapP40(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_40);
        }

        private static void MapP40(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_40);
        }

        private static void MapP41(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_41);
        }

        private static void MapP41(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_41);
        }

        private static void MapP42(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_42);
        }

        private static void MapP42(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_42);
        }

        private static void MapP43(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_43);
        }

        private static void MapP43(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_43);
        }

        private static void MapP44(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_44);
        }

        private static void MapP44(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_44);
        }

        private static void MapP45(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_45);
        }

        private static void MapP45(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_45);
        }

        private static void MapP46(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_46);
        }

        private static void MapP46(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_46);
        }

        private static void MapP47(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_47);
        }

        private static void MapP47(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_47);
        }

        private static void MapP48(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(m => m.Deklaracja.P_48);
        }

        private static void MapP48(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(s => s.Deklaracja.PozycjeSzczegolowe.P_48);
        }

        private void ConfigureP1Section(SectionConfigurator<JpkV7M, JPK, JpkV7MDocument> s)
        {
        }

        private void ConfigureP2Section(SectionConfigurator<JpkV7M, JPK, JpkV7MDocument> s)
        {
        }

        private void ConfigureTytulGroup(GroupConfigurator<JpkV7M, JPK, JpkV7MDocument> g)
        {
        }

        private void ConfigureDefaultGroup(GroupConfigurator<JpkV7M, JPK, JpkV7MDocument> g)
        {
        }
    }
}
