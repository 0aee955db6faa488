/*
 * Sets up, one method per field, how each part of the JPK_V7K2 document is headed, named, mapped
 * between the editor model (E) and the schema classes (S), and updated or validated. Every method
 * fills the same FieldConfigurator in the same way: a heading made of a view constant, " - " and a
 * model label, a display name, a MapUsing pair, and a Logic callback. MainData binds one object on
 * each side, while Collection binds repeated entries. Most fields pass edits to the shared
 * UpdateField, but the Ewidencja field uses UpdateEwidencja so that the dependent Czesc E entry is
 * refreshed too. Some headings insert a year taken from the document model, and the PIT36NAD and
 * PIT38 fields add validation chains.
 */
using System;
using System.Linq;

using E = Dalbeno.Jpk.V7K2.Model;
using S = Dalbeno.Jpk.V7K2.Schema;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.DocumentModel.Validation;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    internal sealed partial class JpkV7K2DocumentConfigurator : BaseDocumentConfigurator<E.JpkV7K2, S.JPK, JpkV7K2Document>
    {
        void Configure_JPK_NAGLOWEK(FieldConfigurator<E.JpkV7K2, S.JPK, JpkV7K2Document> o)
        {
            // The heading puts the view constant before the model label, and the display name is
            // the same label without that prefix.
            o.Document(JpkDocumentViews.D_NAGLOWEK + " - " + $"{E.JpkV7K2.Naglowek}");
            o.DisplayName($"{E.JpkV7K2.Naglowek}");
            o.MapUsing(m => m.MainData<E.Action.Naglowek.Naglowek>(), s => s.MainData<S.TPodmiot1>());
            o.Logic(UpdateField);
        }

        void Configure_JPK_Podmiot1(FieldConfigurator<E.JpkV7K2, S.JPK, JpkV7K2Document> o)
        {
            o.Document(JpkDocumentViews.D_NAGLOWEK + " - " + $"{E.JpkV7K2.Podmiot1}");
            o.DisplayName($"{E.JpkV7K2.Podmiot1}");
            o.MapUsing(m => m.MainData<E.Action.Naglowek.Podmiot1>(), s => s.MainData<S.TPodmiot2>());
            o.Logic(UpdateField);
        }

        void Configure_JPK_Deklaracja(FieldConfigurator<E.JpkV7K2, S.JPK, JpkV7K2Document> o)
        {
            o.Document(JpkDocumentViews.D_DEKLARACJA + " - " + $"{E.JpkV7K2.Deklaracja}");
            o.DisplayName($"{E.JpkV7K2.Deklaracja}");
            o.MapUsing(m => m.MainData<E.Action.Deklaracja.Deklaracja>(), s => s.MainData<S.TPodpis>());
            o.Logic(UpdateField);
        }

        void Configure_JPK_Deklaracja_ObjasnieniaPodverxTresciDeklaracji(FieldConfigurator<E.JpkV7K2, S.JPK, JpkV7K2Document> o)
        {
            // The fixed suffix is appended to the Deklaracja label, and the display name on the
            // next line repeats the same combined text.
            o.Document(JpkDocumentViews.D_DEKLARACJA + " - " + $"{E.JpkV7K2.Deklaracja + " Objasnienia Podatnika - Tresci Deklaracji"}");
            o.DisplayName($"{E.JpkV7K2.Deklaracja + " Objasnienia Podatnika - Tresci Deklaracji"}");
            // This is a Collection mapping, so each model entry pairs with one schema entry of the
            // _firstVersion type rather than binding a single object.
            o.MapUsing(m => m.Collection<E.Action.Deklaracja.ObjasnieniaPodatnikaOTesciDeklaracji>(), s => s.Collection<S.TFormularzDeklaracjaObjasnieniaTrescDeklaracji_firstVersion>());
            o.Logic(UpdateField);
        }

        void Configure_JPK_Deklaracja_DANE_IDENTYFIKACYJNE_PODMIOTU(FieldConfigurator<E.JpkV7K2, S.JPK, JpkV7K2Document> o)
        {
            o.Document(JpkDocumentViews.D_DEKLARACJA + " - " + $"{E.JpkV7K2.Deklaracja + " - DANE IDENTYFIKACYJNE PODMIOTU"}");
            o.DisplayName($"{E.JpkV7K2.Deklaracja + " - DANE IDENTYFIKACYJNE PODMIOTU"}");
            o.MapUsing(m => m.MainData<E.Action.Deklaracja.DaneIdentyfikacyjnePodmiotu>(), s => s.MainData<S.TFormularzDeklaracjaDANEIDENTYFIKACYJNEPODMIOTU>());
            o.Logic(UpdateField);
        }

        void Configure_JPK_Podatki_i_Skladki(FieldConfigurator<E.JpkV7K2, S.JPK, JpkV7K2Document> o)
        {
            o.Document(JpkDocumentViews.D_DANE_DOT_PODATKI_I_SKLADKI + " - " + $"{E.JpkV7K2.PodatkiISkladki}");
            o.DisplayName($"{E.JpkV7K2.PodatkiISkladki}");
            o.MapUsing(m => m.MainData<E.Action.DaneOPodatkach.PodatkiISkladki>(), s => s.MainData<S.TFormularzDaneDotyczacePodatkowISkladek>());
            o.Logic(UpdateField);
        }

        void Configure_JPK_NameOfTheCompany(FieldConfigurator<E.JpkV7K2, S.JPK, JpkV7K2Document> o)
        {
            // The heading uses the D_DEKLARACJA view constant, so this field is grouped with the
            // Deklaracja entries.
            o.Document(JpkDocumentViews.D_DEKLARACJA + " - " + $"{E.JpkV7K2.NameOfTheCompany}");
            o.DisplayName($"{E.JpkV7K2.NameOfTheCompany}");
            o.MapUsing(m => m.MainData<E.Action.NameOfTheComany.NameOfTheCompany>(), s => s.MainData<S.TFormularzDaneDotyczacePodatkowISkladek_P_class>());
            o.Logic(UpdateField);
        }

        void Configure_JPK_SkladkiWspolneDlaCalejRodziny(FieldConfigurator<E.JpkV7K2, S.JPK, JpkV7K2Document> o)
        {
            // The fixed text "Składka emerytalna" is appended after a space to the model label,
            // and the display name uses the same combined string.
            o.Document(JpkDocumentViews.D_DANE_DOT_PODATKI_I_SKLADKI + " - " + $"{E.JpkV7K2.SkladkiWspolneDlaCalejRodziny_T_PodatnikDetal + " " + "Składka emerytalna"}");
            o.DisplayName($"{E.JpkV7K2.SkladkiWspolneDlaCalejRodziny_T_PodatnikDetal + " " + "Składka emerytalna"}");
            o.MapUsing(m => m.MainData<E.Action.SkladkiWspolneDlaCalejRodziny.SkladkiWspolneDlaCalejRodziny>(), s => s.MainData<S.TPodatnikDetal>());
            o.Logic(UpdateField);
        }

        void Configure_JPK_Pouczenie(FieldConfigurator<E.JpkV7K2, S.JPK, JpkV7K2Document> o)
        {
            o.Document(JpkDocumentViews.D_POUCZENIE + " - " + $"{E.JpkV7K2.Pouczenie}");
            o.DisplayName($"{E.JpkV7K2.Pouczenie}");
            o.MapUsing(m => m.MainData<E.Action.Pouczenie.Pouczenie>(), s => s.MainData<S.TPouczenieOSankcjachKarnych>());
            o.Logic(UpdateField);
        }

        void Configure_JPK_ODPIS_ORYGINALNEJ_DEKLARACJI(FieldConfigurator<E.JpkV7K2, S.JPK, JpkV7K2Document> o)
        {
            o.Document(JpkDocumentViews.D_DEKLARACJA + " - " + $"{E.JpkV7K2.ODPIS_ORYGINALNEJ_DEKLARACJI}");
            o.DisplayName($"{E.JpkV7K2.ODPIS_ORYGINALNEJ_DEKLARACJI}");
            o.MapUsing(m => m.MainData<E.Action.ODPIS_ORYGINALNEJ_DEKLARACJI.ODPISORYGINALNEJDEKLARACJI>(), s => s.MainData<S.TODPISORYGINALNEJDEKLARACJI>());
            o.Logic(UpdateField);
        }

        void Configure_JPK_EWIDENCJA(FieldConfigurator<E.JpkV7K2, S.JPK, JpkV7K2Document> o)
        {
            o.Document(JpkDocumentViews.D_EWIDENCJA + " - " + $"{E.JpkV7K2.Ewidencja}");
            o.DisplayName($"{E.JpkV7K2.Ewidencja}");
            o.MapUsing(m => m.MainData<E.Action.Ewidencja.Ewidencja>(), s => s.MainData<S.TEwidencjaDzialalnosci>());
            // This field uses UpdateEwidencja instead of UpdateField, so an edit here also
            // refreshes the Czesc E entry, whose heading is built from Model.Ewidencja.P_43.
            o.Logic(UpdateEwidencja);
        }

        /// <summary>
        /// The edit is first stored through UpdateField, and only then is the Ewidencja_Czesc_E
        /// entry of the D_EWIDENCJA section refreshed, so the refresh runs after the new value is
        /// written. First throws InvalidOperationException if no section has that name, so that
        /// section must exist before this logic runs.
        /// </summary>
        void UpdateEwidencja(JpkV7K2Document document, JpkField field)
        {
            UpdateField(document, field);
            document.Sections.First(s => s.Name == JpkDocumentViews.D_EWIDENCJA)[E.JpkV7K2.Ewidencja_Czesc_E].Refresh();
        }

        void Configure_JPK_EWIDENCJA_CzescE(FieldConfigurator<E.JpkV7K2, S.JPK, JpkV7K2Document> o)
        {
            // The document is cast to JpkV7K2Document to reach Model, and "{YEAR}" in the label is
            // replaced by the P_43 value read when this method runs. For example, if P_43 holds
            // 2022, every "{YEAR}" becomes "2022". The same substitution is repeated for the
            // display name.
            o.Document(JpkDocumentViews.D_EWIDENCJA + " - " + $"{E.JpkV7K2.Ewidencja_Czesc_E.Replace("{YEAR}", ((JpkV7K2Document)o.FieldMetadata.Document).Model.Ewidencja.P_43.Value.Value.ToString()) }");
            o.DisplayName($"{E.JpkV7K2.Ewidencja_Czesc_E.Replace("{YEAR}", ((JpkV7K2Document)o.FieldMetadata.Document).Model.Ewidencja.P_43.Value.Value.ToString()) }");
            // Czesc E and Czesc F both map the model collection type EwidencjaDzialalnosci, but
            // each maps it to its own schema entry type.
            o.MapUsing(m => m.Collection<E.Action.Ewidencja.EwidencjaDzialalnosci>(), s => s.Collection<S.TEwidencjaDzialalnosciCzescE>());
            o.Logic(UpdateField);
        }

        void Configure_JPK_EWIDENCJA_CzescF(FieldConfigurator<E.JpkV7K2, S.JPK, JpkV7K2Document> o)
        {
            // The year is taken from P_43 in the same way as for Czesc E. This field uses plain
            // UpdateField, and UpdateEwidencja refreshes only the Czesc E entry, not this one.
            o.Document(JpkDocumentViews.D_EWIDENCJA + " - " + $"{E.JpkV7K2.Ewidencja_Czesc_F.Replace("{YEAR}", ((JpkV7K2Document)o.FieldMetadata.Document).Model.Ewidencja.P_43.Value.Value.ToString()) }");
            o.DisplayName($"{E.JpkV7K2.Ewidencja_Czesc_F.Replace("{YEAR}", ((JpkV7K2Document)o.FieldMetadata.Document).Model.Ewidencja.P_43.Value.Value.ToString()) }");
            o.MapUsing(m => m.Collection<E.Action.Ewidencja.EwidencjaDzialalnosci>(), s => s.Collection<S.TEwidencjaDzialalnosciCzescF>());
            o.Logic(UpdateField);
        }

        void Configure_JPK_PIT36NAD(FieldConfigurator<E.JpkV7K2, S.JPK, JpkV7K2Document> o)
        {
            o.Document(JpkDocumentViews.D_PIT36_NADWYZKA_STRATY + " - " + $"{E.JpkV7K2.PIT36NAD}");
            o.DisplayName($"{E.JpkV7K2.PIT36NAD}");
            o.MapUsing(m => m.MainData<E.Action.PIT36NAD.PIT36NAD>(), s => s.MainData<S.TPIT36NAD>());
            o.Logic(UpdateField);
            // The validation runs as a gated chain. pit36nad_z18 always runs; pit36nad_p30 runs
            // only when Z18 is true; pit36nad_p30chechbox and pit36nad run only when Z18 and P30
            // are both true. Each check receives x.Value and adds to x.Results. For example, Z18
            // true and P30 false runs two checks, and Z18 false runs one.
            o.Validate((x) =>
            {
                Dalbeno.Jpk.Common.Editor.Validation.KodyISTAWKI.Validation.pit36nad_z18(x.Value, x.Results);
                if (x.Value.Model.PIT36NAD.Z18.Value.Value == true)
                {
                    Dalbeno.Jpk.Common.Editor.Validation.KodyISTAWKI.Validation.pit36nad_p30(x.Value, x.Results);
                    if (x.Value.Model.PIT36NAD.P30.Value.Value == true)
                    {
                        Dalbeno.Jpk.Common.Editor.Validation.KodyISTAWKI.Validation.pit36nad_p30chechbox(x.Value, x.Results);
                        Dalbeno.Jpk.Common.Editor.Validation.KodyISTAWKI.Validation.pit36nad(x.Value, x.Results);
                    }
                }
            });
        }

        void Configure_JPK_PIT38(FieldConfigurator<E.JpkV7K2, S.JPK, JpkV7K2Document> o)
        {
            o.Document(JpkDocumentViews.D_PIT38 + " - " + $"{E.JpkV7K2.PIT38}");
            o.DisplayName($"{E.JpkV7K2.PIT38}");
            o.MapUsing(m => m.MainData<E.Action.PIT38.PIT38>(), s => s.MainData<S.TPIT38>());
            o.Logic(UpdateField);
            // pit38_vazna and c38 run for every year, while pit38_procent runs only when PIT38.Rok
            // is 2023 or later. So Rok 2022 runs two checks and Rok 2023 runs three, with c38
            // always last.
            o.Validate((x) =>
            {
                Dalbeno.Jpk.Common.Editor.Validation.KodyISTAWKI.Validation.pit38_vazna(x.Value, x.Results);
                if (x.Value.Model.PIT38.Rok.Value.Value >= 2023)
                {
                    Dalbeno.Jpk.Common.Editor.Validation.KodyISTAWKI.Validation.pit38_procent(x.Value, x.Results);
                }
                Dalbeno.Jpk.Common.Editor.Validation.KodyISTAWKI.Validation.c38(x.Value, x.Results);
            });
        }

        void Configure_JPK_PIT38_CzescC(FieldConfigurator<E.JpkV7K2, S.JPK, JpkV7K2Document> o)
        {
            // The Czesc C and D headings take their year from PIT38.Rok, not from P_43, so they
            // show the PIT38 year and can differ from the Ewidencja headings.
            o.Document(JpkDocumentViews.D_PIT38 + " - " + $"{E.JpkV7K2.PIT38_CzescC.Replace("{YEAR}", ((JpkV7K2Document)o.FieldMetadata.Document).Model.PIT38.Rok.Value.Value.ToString())}");
            o.DisplayName($"{E.JpkV7K2.PIT38_CzescC.Replace("{YEAR}", ((JpkV7K2Document)o.FieldMetadata.Document).Model.PIT38.Rok.Value.Value.ToString())}");
            // Czesc C and Czesc D both map the E.Action.PIT38.PIT38 collection, each to its own
            // schema entry type, PozycjeSzczegoloweCzescC or PozycjeSzczegoloweCzescD.
            o.MapUsing(m => m.Collection<E.Action.PIT38.PIT38>(), s => s.Collection<S.PozycjeSzczegoloweCzescC>());
            o.Logic(UpdateField);
        }

        void Configure_JPK_PIT38_CzescD(FieldConfigurator<E.JpkV7K2, S.JPK, JpkV7K2Document> o)
        {
            // The year substitution works as in Czesc C, using PIT38.Rok for both the heading and
            // the display name.
            o.Document(JpkDocumentViews.D_PIT38 + " - " + $"{E.JpkV7K2.PIT38_CzescD.Replace("{YEAR}", ((JpkV7K2Document)o.FieldMetadata.Document).Model.PIT38.Rok.Value.Value.ToString())}");
            o.DisplayName($"{E.JpkV7K2.PIT38_CzescD.Replace("{YEAR}", ((JpkV7K2Document)o.FieldMetadata.Document).Model.PIT38.Rok.Value.Value.ToString())}");
            o.MapUsing(m => m.Collection<E.Action.PIT38.PIT38>(), s => s.Collection<S.PozycjeSzczegoloweCzescD>());
            o.Logic(UpdateField);
        }
    }
}
