/*
 * Builds, edits and stores a monthly JPK V7M VAT document in a form. A new document comes from
 * WczytajRejestr, which fills header fields from the parameters and calls PobierzModelJPK to fill
 * a model from that month's sales and purchase VAT registers. The model is then wrapped in
 * _jpkDocument and shown through the base class's CreateControls. A saved document is reopened
 * through Dokument, which rebuilds _jpkDocument from stored JSON. Saving runs Zapis_dokumentu_JPK
 * before DokumentJPK.ZapiszDokument so the JSON is current. The remaining overrides give the base
 * form captions, descriptions, column order and summary columns.
 */
using BaseClasses;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyJPK;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Interfaces;
using Dalbeno.Jpk.V7M.DocumentModel;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;
using FormEditCommon.Helpers;
using Registry;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using static CommonClasses.MainFormHolder;
using Control = System.Windows.Forms.Control;

namespace FormEditCommon.JPK
{
    public partial class FEdycjaJpkV7M : FJpkBase
    {
        #region Pola prywatne
        /// <summary>
        /// Shared in-memory document that every later step reads: validation, tab setup, checksum
        /// recalculation and saving. It is set only by WczytajRejestr or Dokument, so one of them
        /// must run before any of those steps.
        /// </summary>
        private JpkV7MDocument _jpkDocument;
        private IContainer components;
        private ImageList imageList1;

        /// <summary>
        /// Names of columns that get a summary, checked only for membership by
        /// ShouldDisplaySummary. The order of names and any repeated name make no difference.
        /// </summary>
        private readonly List<String> _displaySummaryForColumnNames = new List<string>()
        {
            "P_10", "P_11", "P_12", "P_13_1", "P_13_2", "P_13_3", "P_14_1", "P_14_2", "P_14_3", "P_71",
            "P_15", "P_16", "P_17", "P_18", "P_19else", "P_19_DOSTAWA", "P_19_UZNANIE", "P_20", "P_21", "P_22",
            "P_23", "P_24", "P_25", "P_26", "P_27", "P_28", "P_29", "Kolumna_D27", "Kolumna_D28", "Kolumna_D29",
            "P_13_1", "P_13_2", "P_13_3", "P_14_1", "P_14_2", "Kolumna_D35", "Kolumna_D36", "Kolumna_D37"
        };

        /// <summary>
        /// Static map from raw column, field or section names to display captions, shared by all
        /// instances. PobierzNazwe and PobierzNazweKolumny look names up in it, falling back to the
        /// raw name. It is also passed to LoadDisplayNames. Entries that map to an empty string
        /// give that element a blank caption.
        /// </summary>
        private static Dictionary<string, string> _columnDisplayNames = new Dictionary<string, string>()
        {
            {"Kolumna_1", "Nazwa_1"},
            {"P_4A", "Nazwa_2"},
            {"Kolumna_3", "Nazwa_3"},
            {"Kolumna_4", "Nazwa_4"},
            {"Kolumna_5", "Nazwa_5"},
            {"Kolumna_6", "Nazwa_6"},
            {"Kolumna_7", "Nazwa_7"},
            {"Kolumna_8", "Nazwa_8"},
            {"Kolumna_9", "Nazwa_9"},
            {"Kolumna_10", "Nazwa_10"},
            {"Kolumna_11", "Nazwa_11"},
            {"Kolumna_12", "Nazwa_12"},
            {"Kolumna_13", "Nazwa_13"},
            {"Kolumna_14", "Nazwa_14"},
            {"Kolumna_15", "Nazwa_15"},
            {"Kolumna_16", "Nazwa_16"},
            {"Kolumna_17", "Nazwa_17"},
            {"Kolumna_18", "Nazwa_18"},
            {"Kolumna_19", "Nazwa_19"},
            {"Kolumna_20", "Nazwa_20"},
            {"Kolumna_21", "Nazwa_21"},
            {"Kolumna_22", "Nazwa_22"},
            {"Kolumna_23", "Nazwa_23"},
            {"Kolumna_24", "Nazwa_24"},
            {"Kolumna_25", "Nazwa_25"},
            {"Kolumna_26", "Nazwa_26"},
            {"Kolumna_27", "Nazwa_27"},
            {"Kolumna_28", "Kolumna_28"},
            {"Kolumna_29", "Nazwa_29"},
            {"Kolumna_30", "Nazwa_30"},
            {"Kolumna_31", "Nazwa_31"},
            {"Kolumna_32", "Nazwa_32"},
            {"Kolumna_33", "Nazwa_33"},
            {"Kolumna_34", "Nazwa_34"},
            {"Kolumna_35", "Nazwa_35"},
            {"Kolumna_36", "Nazwa_36"},
            {"Kolumna_37", "Nazwa_37"},
            {"Kolumna_38", "Nazwa_38"},
            {"Kolumna_39", "Nazwa_39"},
            {"Kolumna_40", "Nazwa_40"},
            {"Kolumna_41", "Nazwa_41"},
            {"Kolumna_42", "Nazwa_42"},
            {"Kolumna_43", "Nazwa_43"},
            {"Kolumna_44", "Nazwa_44"},
            {"Kolumna_45", "Nazwa_45"},
            {"Kolumna_46", "Nazwa_24"},
            {"SZCZEGOLOWE SKLADNIKI DlA POZYCJI Z KOLUMNY SPRZEDAZ", "Nazwa_47"},
            {"Kolumna_48", "P_10"},
            {"Kolumna_49", "Nazwa_49"},
            {"Kolumna_50", "Nazwa_50"},
            {"Kolumna_51", "Nazwa_51"},
            {"Kolumna_52", "Nazwa_52"},
            {"Kolumna_53", "Nazwa_53"},
            {"Kolumna_54", "Nazwa_21"},
            {"Kolumna_55", "Nazwa_55"},
            {"Kolumna_56", "Nazwa_56"},
            {"Kolumna_57", "Nazwa_57"},
            {"Kolumna_58", "Nazwa_58"},
            {"KodFormularza", "Nazwa_59"},
            {"P_DocItemsQuantity_Sprz", "Nazwa_59"},
            {"WariantFormularza", "Nazwa_61"},
            {"P_10", "Nazwa_62"},
            {"Kolumna_63", "MPP"},
            {"Kolumna_64", "MPP"},
            {"Naglowek", string.Empty},
            {"PozycjeSzczegolowe", string.Empty},
            {"P_8B", "Nazwa_67"},
            {"P_15", "Nazwa_68"},
            {"P_16", "Nazwa_69"},
            {"P_17", "Nazwa_70"},
            {"P_18", "Nazwa_71"},
            {"P_19else", "Nazwa_72"},
            {"P_20", "Nazwa_73"},
            {"P_21", "Nazwa_74"},
            {"P_22", "Nazwa_75"},
            {"P_23", "Nazwa_76"},
            {"P_24", "Nazwa_77"},
            {"P_25", "Nazwa_78"},
            {"P_26", "Nazwa_79"},
            {"P_27", "Nazwa_80"},
            {"P_28", "Nazwa_81"},
            {"P_29", "Nazwa_82"},
            {"P_30", "Nazwa_83"},
            {"P_31", "Nazwa_84"},
            {"P_32", "Nazwa_85"},
            {"P_33", "Nazwa_86"},
            {"Pole_21", "Nazwa_87"},
            {"Pole_22", "Nazwa_88"},
            {"Pole_23", "Nazwa_89"},
            {"Pole_24", "Nazwa_90"},
            {"Pole_25", "Nazwa_91"},
            {"Pole_26", "Nazwa_92"},
            {"Pole_27", "Nazwa_93"},
            {"Pole_28", "Nazwa_94"},
            {"Pole_29", "Nazwa_95"},
            {"Pole_30", "Nazwa_96"},
            {"Pole_31", "Nazwa_97"},
            {"Pole_32", "Nazwa_98"},
            {"Pole_33", "Nazwa_99"},
            {"Pole_34", "Nazwa_100"},
            {"Pole_35", "Nazwa_101"},
            {"Pole_36", "Nazwa_102"},
            {"Pole_37", "Nazwa_103"},
            {"Pole_38", "Nazwa_104"},
            {"Pole_39", "Nazwa_105"},
            {"Pole_40", "Nazwa_106"},
            {"Pole_41", "Nazwa_107"},
            {"Pole_42", "Nazwa_108"},
            {"Pole_43", "Nazwa_109"},
            {"Pole_44", "Nazwa_110"},
            {"Pole_45", "Nazwa_111"},
            {"Pole_46", "Nazwa_112"},
            {"Pole_47", "Nazwa_113"},
            {"Pole_48", "Nazwa_114"},
            {"Pole_49", "Nazwa_115"},
            {"Pole_50", "Nazwa_116"},
            {"Pole_51", "Nazwa_117"},
            {"Pole_52", "Nazwa_118"},
            {"Pole_53", "Nazwa_119"},
            {"Pole_54", "Nazwa_120"},
            {"Pole_55", "Nazwa_121"},
            {"Pole_56", "Nazwa_122"},
            {"Pole_57", "Nazwa_123"},
            {"Pole_58", "Nazwa_124"},
            {"Pole_59", "Nazwa_125"},
            {"Pole_60", "Nazwa_126"}
        };
        #endregion

        #region Konstruktory
        /// <summary>
        /// Only builds the designer layout. Document state is set later by OnDocumentNew,
        /// OnDocumentEdit or WczytajRejestr.
        /// </summary>
        public FEdycjaJpkV7M()
        {
            InitializeComponent();
        }
        #endregion
        #region Metody prywatne i chronione
        #region Metody zdarzeniowe
        /// <summary>
        /// Stores the window position on close under the same registry key that Inicjalizacja
        /// restores from.
        /// </summary>
        private void FEdycjaJpk_FormClosing(object sender, FormClosingEventArgs e)
        {
            ZapisParametrowOkna();
        }
        #endregion
        protected override void DocumentSave()
        {
            // Writes the edited header and the JSON into the record first, so that what
            // ZapiszDokument stores includes the latest edits.
            Zapis_dokumentu_JPK();
            // Replaces the current document with the object ZapiszDokument returns, and the next
            // line reads its ID back into DocumentID.
            SetCurrentDocument(DokumentJPK.ZapiszDokument(GetCurrentDocument()));
            DocumentID = GetCurrentDocument().Dokument.ID;
        }

        /// <summary>
        /// Returns Polish descriptions for the codes of the WariantFormularza field only. A null
        /// value becomes a null switch key that matches no case, so it goes to the base method, as
        /// do unknown codes and every other field.
        /// </summary>
        protected override string GetEnumerationFieldDescription(string fieldName, object value)
        {
            if (fieldName == "WariantFormularza")
            {
                switch (value?.ToString())
                {
                    case "OF":
                        return "Obowiązek identyfikacji osoby fizycznej";

                    case "IO":
                        return "Identyfikacja osoby";

                    case "IN":
                        return "Identyfikacja osoby niepełnoletniej";

                    case "CE":
                        return "Podatnik spoza UE - Electronic Commerce";

                    case "ME":
                        return "Nie zidentyfikowany mikroprzedsiębiorca w ramach procedury MOSS";

                    case "MF":
                        return "Skarbowy Formularz Główny";

                    case "MR":
                        return "Rozliczenie korekt";

                    case "WS":
                        return "Identyfikacja Spółki wykreślonej";

                    case "WY":
                        return "Rejestracja z urzędu i deklaracja zerowa";

                    case "Nazwa_67":
                        return "Opis_W10";

                    case "Nazwa_68":
                        return "Opis_W11";

                    case "Nazwa_69":
                        return "Opis_W12";
                }
            }

            // Every field other than WariantFormularza, and any unmatched code, is described by
            // the base class.
            return base.GetEnumerationFieldDescription(fieldName, value);
        }

        /// <summary>
        /// Uses a local lookup of overriding descriptions, rebuilt on each call, and falls back to
        /// the field's own Description when the name has no entry.
        /// </summary>
        protected override string GetFieldDescription(JpkField field)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>()
            {
                {"P_8B" , "Wysokość nadwyżki z części lub całości poprzednich okresów rozliczeniowych podlegająca zwrotowi w bieżącym okresie rozliczeniowym" },
                {"P_15", "Limit fakturowy: Limit fakturowy wynikający z art. 113 ust. 1 ustawy"},
                {"P_16" ,"Limit fakturowy: Limit fakturowy na dany rodzaj czynności"},
                {"P_17","Nie dotyczy wysokości sprzedaży wynikającej z pkt 16 (co nie zostało spełnione)"},
                {"P_18","Nie została przekroczona wysokość sprzedaży wynikająca z pkt 16 (warunek spełniony, ale nie są prowadzone rejestry sprzedaży i zakupu VAT)"},
                {"P_19else","Obroty z całego roku z wyłączeniem obrotów z czynności wyrejestrowania pojazdu/motocykla/przeczepy oraz obrotów z czynności, których miejscem świadczenia, zgodnie z art. 28b-28e, 100 ust. 3a oraz 100 ust. 4–5 ustawy, jest inne państwo członkowskie UE lub państwo trzecie"},
                {"P_20", "Limit fakturowy: Data przekroczenia limitu fakturowego"},
                {"P_21", "Podatnicy wyrejestrowujący pojazdy samochodowe, motocykle, przyczepy lub naczepy (nazwa i VAT-UE)"},
                {"P_22", "Podatnicy wyrejestrowujący pojazdy samochodowe, motocykle, przyczepy lub naczepy (adres)"},
                {"P_23", "Kwota obrotu (wartość sprzedaży bez podatku) z dostawy pojazdu osobom trzecim, których miejscem świadczenia jest inne państwo członkowskie UE / kwota obrotu (wartość sprzedaży bez podatku) z dostawy pojazdu osobom nieidentyfikowanym, których miejscem świadczenia jest terytorium kraju(suma P_27 i P_34)"},
                {"P_24", "Działania prokuratorskie i prowadzone śledztwa"},
                {"P_25", "Kontrole reelizacji decyzji wydanych przez Szefa KAS w interesie publicznym"},
                {"P_26", "Kontrole reelizacji decyzji wydanych przez dyrektora izby skarbowej"},
                {"P_27", "Kwota obrotu (bez podatku) z dostawy pojazdu osobom trzecim, których miejscem świadczenia jest inne państwo członkowskie UE"},
                {"P_28", "Data dostawy pojazdu osobom trzecim, których miejscem świadczenia jest inne państwo członkowskie"},
                {"P_29", "Numer identyfikacji osoby, na której rzecz była dokonana dostawa pojazdu, w państwie członkowskim, którego nadaniu podlega ta osoba"},
                {"P_30", "Kwota obrotu (bez podatku) z dostawy pojazdu osobom niewykazującym numeru identyfikacji podatkowej, w przypadku których miejscem świadczenia jest terytorium kraju"},
                {"P_31", "Data dostawy pojazdu osobom spoza UE, których miejscem świadczenia jest terytorium kraju"},
                {"P_32", "Pozycja sformułowana na potrzeby wykazywania dostawy pojazdu w miejscu jego faktycznego zarejestrowania"},
                {"P_33", "Kwota obrotu (bez podatku) z tytułu sprzedaży (WDT, eksport, pozostałe) udokumentowanej fakturą, za którą uznaje się fakturę korygującą dokumentującą zwiększenie obrotu"},
                {"Pole_21", "Opis_21"},
                {"Pole_22", "Opis_22"},
                {"Pole_23", "Opis_23"},
                {"Pole_24", "Opis_24"},
                {"Pole_25", "Opis_25"},
                {"Pole_26", "Opis_26"},
                {"Pole_27", "Opis_27"},
                {"Pole_28", "Opis_28"},
                {"Pole_29", "Opis_29"},
                {"Pole_30", "Opis_30"},
                {"Pole_31", "Opis_31"},
                {"Pole_32", "Opis_32"},
                {"Pole_33", "Opis_33"},
                {"Pole_34", "Opis_34"},
                {"Pole_35", "Opis_35"},
                {"Pole_36", "Opis_36"},
                {"Pole_37", "Opis_37"},
                {"Pole_38", "Opis_38"},
                {"Pole_39", "Opis_39"},
                {"Pole_40", "Opis_40"},
                {"Pole_41", "Opis_41"},
                {"Pole_42", "Opis_42"},
                {"Pole_43", "Opis_43"},
                {"Pole_44", "Opis_44"},
                {"Pole_45", "Opis_45"},
                {"Pole_46", "Opis_46"},
                {"Pole_47", "Opis_47"},
                {"Pole_48", "Opis_48"},
                {"Pole_49", "Opis_49"},
                {"Pole_50", "Opis_50"},
                {"Pole_51", "Opis_51"},
                {"Pole_52", "Opis_52"},
                {"Pole_53", "Opis_53"},
                {"Pole_54", "Opis_54"},
                {"Pole_55", "Opis_55"},
                {"Pole_56", "Opis_56"},
                {"Pole_57", "Opis_57"},
                {"Pole_58", "Opis_58"},
                {"Pole_59", "Opis_59"},
                {"Pole_60", "Opis_60"}
            };

            // Looks the name up directly so that a field without an override keeps its own
            // description.
            if (dictionary.ContainsKey(field.Name))
            {
                return dictionary[field.Name];
            }

            return field.Description;
        }

        /// <summary>
        /// Orders the columns of the header and detail tables by fixed ranks; other tables use the
        /// base ordering. Only the relative size of the ranks matters, so gaps such as a missing 18
        /// have no effect.
        /// </summary>
        protected override IEnumerable<JpkColumnHeader> GetOrderedColumnHeaders(JpkTable table)
        {
            if (table.Name == "Naglowek")
            {
                var orderIndex = new Dictionary<string, int>()
                {
                    {"P_GTU", 0},
                    {"P_SEK_D", 1 },
                    {"KodFormularza", 2},
                    {"P_6", 3 },
                    {"P_7", 4 },
                    {"KodUrzedu", 5 },
                    { "P_7K", 6 },
                    {"P_4A", 7 },
                    {"P_4B", 8 },
                    {"P_10", 9 },
                    {"P_11", 10 },
                    {"P_12", 11 },
                    {"P_13_1", 12 },
                    {"P_13_2", 13 },
                    {"P_13_3", 14 },
                    {"P_14_1", 15 },
                    {"P_14_2", 16 },
                    {"P_14_3", 17 },
                    {"P_71", 19 },
                    {"P_15", 20 },
                    {"P_16", 21 },
                    {"P_17", 22 },
                    {"P_18", 23 },
                    {"P_19else", 24 },
                    {"P_19_DOSTAWA", 25 },
                    {"P_19_UZNANIE", 26 },
                    {"P_20", 27 },
                    {"P_21", 28 },
                    {"P_22", 29 },
                    {"P_23", 30 },
                    {"P_24", 31 },
                    {"P_25", 32 },
                    {"P_26", 33 },
                    {"P_27", 34 },
                    {"P_28", 35 },
                    {"P_29", 36 },
                    {"P_30", 37 },
                    {"GTU_01", 38 },
                    {"GTU_02", 39 },
                    {"GTU_03", 40 },
                    {"GTU_04", 41 },
                    {"GTU_05", 42},
                    {"GTU_06", 43},
                    {"GTU_07", 44},
                    {"GTU_08", 45},
                    {"GTU_09", 46},
                    {"GTU_10", 47},
                    {"GTU_11", 48},
                    {"GTU_12", 49},
                    {"GTU_13", 50},
                    {"SW", 51},
                    {"EE", 52},
                    {"TP", 53},
                    {"TT_WNT", 54},
                    {"TT_D", 55},
                    {"MR_T", 56},
                    {"MR_UZ", 57},
                    {"I_42", 58},
                    {"I_63", 59},
                    {"B_SPV", 60},
                    {"B_SPV_DOSTAWA", 61},
                    { "B_MPV_PROWIZJA", 62 },
                    {"Kolumna_63", 63},
                    {"Kolumna_S64", 64}
                };

                // Unlisted columns rank int.MaxValue and sort after every listed one. For example,
                // headers X, P_6, P_GTU come out as P_GTU (0), P_6 (3), X. OrderBy is stable, so
                // several unlisted columns keep their original relative order.
                return table.ColumnHeaders.OrderBy(e => !orderIndex.ContainsKey(e.Name) ? int.MaxValue : orderIndex[e.Name]).ToList();
            }
            // The detail table gets its own ranks, starting with the same identifying and Lp
            // columns that PobierzKolumnyIdentyfikujaceDokument and PobierzKolumnyLp return.
            if (table.Name == "PozycjeSzczegolowe")
            {
                var orderIndex = new Dictionary<string, int>()
                {
                    {"GTU", 0},
                    {"GTU_Lp", 1 },
                    {"P_DocItemsQuantity_Sprz", 2},
                    {"P_Netto_Sprz", 3 },
                    {"P_Vat_Sprz", 4 },
                    {"NrKontrahenta", 5 },
                    { "Kolumna_Z6", 6 },
                    {"P_BSPV", 7 },
                    {"P_BSPV_D", 8 },
                    {"P_10", 9 },
                    {"P_11", 10 },
                    {"P_12", 11 },
                    {"P_13_1", 12 },
                    {"P_13_2", 13 },
                    {"P_13_3", 14 },
                    {"P_14_1", 15 },
                    {"P_14_2", 16 },
                    {"P_14_3", 17 },
                    {"Kolumna_64", 18 },
                    { "IMP", 19 }
                };

                return table.ColumnHeaders.OrderBy(e => !orderIndex.ContainsKey(e.Name) ? int.MaxValue : orderIndex[e.Name]).ToList();
            }

            // Any other table keeps the base class's order.
            return base.GetOrderedColumnHeaders(table);
        }
        /// <summary>
        /// Restores the saved window bounds using the main window's bounds as a reference. The key
        /// must match the one ZapisParametrowOkna saves under.
        /// </summary>
        protected override void Inicjalizacja()
        {
            RegistryHelper.FormPositionRestore(this, "Edycja_JPK_v7M_Pozycja_Okna", MainWindow.Bounds);
        }
        /// <summary>
        /// With no field errors the form is valid. Otherwise the errors are listed in a dialog, and
        /// only an OK result lets processing continue despite them. Any other result returns false.
        /// </summary>
        protected override bool IsFormValid()
        {
            var messages = _jpkDocument.GetAllFieldErrorMessages();

            if (messages.Any())
            {
                // The using block disposes the dialog whichever way it is closed.
                using (var frmWalidacja = new FWynikWalidacjiPolJPK())
                {
                    frmWalidacja.SetErrorMessages(messages);

                    if (frmWalidacja.ShowDialog() == DialogResult.OK)
                    {
                        return true;
                    }
                }

                return false;
            }

            return true;
        }
        /// <summary>
        /// Loads the stored document by the form's DocumentID and builds the editors from its
        /// groups. Dokument must run first, because CreateControls reads _jpkDocument.Groups.
        /// </summary>
        protected override void OnDocumentEdit(int documentId)
        {
            Dokument(DocumentID);
            CreateControls(_jpkDocument.Groups);
        }
        protected override void OnDocumentNew()
        {
            // Starts a new empty record and stamps its creation and create dates and the creating
            // user from the current profile. No JPK content exists until WczytajRejestr runs.
            SetCurrentDocument(new DokumentJPK());
            GetCurrentDocument().Dokument.DataUtworzenia = DateTime.Now;
            GetCurrentDocument().Dokument.DCDate = DateTime.Now;
            GetCurrentDocument().Dokument.DCUserID = BaseClasses.CCommonSettings.CurrentUserProfile.Id;
            GetCurrentDocument().Dokument.DCUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;
        }

        /// <summary>
        /// Adds a wrapped explanatory label beneath the P_10 editor and moves the layout cursor
        /// down. Other fields are left as the base laid them out.
        /// </summary>
        protected override void OnEditorForJpkFieldCreated(
            Control control,
            BaseEdit editor,
            JpkField field,
            int x,
            ref int y)
        {
            if (field.Name == "P_10")
            {
                // y is passed by ref, so adding 23 moves every editor the caller places after this
                // one below the label.
                y += 23;
                var label = new LabelControl()
                {
                    Location = new Point(x + 170, y),
                    Size = new Size(600, 20),
                    AutoSizeMode = LabelAutoSizeMode.Vertical
                };

                label.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                // Shows the field's description, with the text "W polu (10)" replaced by "W polu
                // $10".
                label.Text = field.Description.Replace("W polu (10)", "W polu $10");
                control.Controls.Add(label);
            }
        }

        /// <summary>
        /// Adds extra controls only to the tab of the section with the long detail-section name.
        /// They are a top strip with a calculation-mode selector and a bottom strip with a
        /// checksum-recalculation button.
        /// </summary>
        protected override void OnTabForSectionCreated(JpkSection section, XtraTabPage tabPage)
        {
            if (section.Name == "SZCZEGOLOWE SKLADNIKI DlA POZYCJI Z KOLUMNY SPRZEDAZ")
            {
                // The panel is docked to the top and 600 wide. The combo sits at x = 600 - 120 =
                // 480 and its label at 480 - 150 = 330, and both are anchored right so they follow
                // the panel's right edge.
                var panel = new Panel() { Width = 600, Height = 23, Dock = DockStyle.Top };

                var calculationComboBox = new ImageComboBoxEdit()
                {
                    Size = new Size(120, 20),
                    Location = new Point(panel.Width - 120, 0),
                    Anchor = AnchorStyles.Right
                };

                calculationComboBox.Properties.DropDownItemHeight = 20;
                calculationComboBox.Properties.Items.Add("Automatyczne liczenie netto", JPKV7MCalculationMode.NETTO, -1);
                calculationComboBox.Properties.Items.Add("Automatyczne liczenie brutto", JPKV7MCalculationMode.BRUTTO, -1);

                // The handler is attached before EditValue is assigned, so setting the initial
                // mode from _jpkDocument.CalculationMode goes through the same change handler as a
                // user choice.
                calculationComboBox.EditValueChanged += CalculationComboBox_EditValueChanged;
                calculationComboBox.EditValue = this._jpkDocument.CalculationMode;

                var label = new LabelControl()
                {
                    Text = "Kolumna (24):",
                    Size = new Size(150, 20),
                    Location = new Point(panel.Width - 120 - 150, 3),
                    Anchor = AnchorStyles.Right
                };

                panel.Controls.Add(label);
                panel.Controls.Add(calculationComboBox);

                tabPage.Controls.Add(panel);

                // The bottom strip is 46 high to fit the 40-high button at y = 3.
                var bottomPanel = new Panel() { Width = 600, Height = 46, Dock = DockStyle.Bottom };
                var button = new SimpleButton()
                {
                    Location = new Point(0, 3),
                    Size = new Size(190, 40),
                    Text = "Przelicz sumy kontrolne",
                    Image = ImageProvider.GetImage()
                };

                button.Click += PrzeliczSumyKontrolne_Click;
                bottomPanel.Controls.Add(button);
                tabPage.Controls.Add(bottomPanel);
            }
        }

        /// <summary>
        /// Opens the source document behind a JPK row in its own editor, chosen by the
        /// document-kind code. An unknown kind does nothing. The id string is converted with
        /// ToGuid, with null as its fallback.
        /// </summary>
        protected override void OtworzDokument(string rodzajDokumentu, string idDokumentu)
        {
            Guid id = DataGettingHelper.ToGuid(idDokumentu, null);

            if (rodzajDokumentu == "SP_FA")
            {
                FakturySprzedazy.Edytuj(id);
            }
            else if (rodzajDokumentu == "ZK_FA")
            {
                FakturyZakupu.Edytuj(id);
            }
            else if (rodzajDokumentu == "SP_KOR")
            {
                KorektySprzedazy.Edytuj(id);
            }
            else if (rodzajDokumentu == "ZK_KOR")
            {
                KorektyZakupu.Edytuj(id);
            }
            else if (rodzajDokumentu == "SP_FAKWO")
            {
                FakturyZaliczkowe.Edytuj(id);
            }
            else if (rodzajDokumentu == "SP_NOTAO")
            {
                FakturyKoncowe.Edytuj(id);
            }
        }

        /// <summary>
        /// Identifying columns: P_GTU for the header table and GTU for the detail table, the
        /// columns ranked 0 in GetOrderedColumnHeaders.
        /// </summary>
        protected override IEnumerable<string> PobierzKolumnyIdentyfikujaceDokument()
        {
            return new string[] { "P_GTU", "GTU" };
        }

        /// <summary>
        /// Sequence-number columns for the same two tables, the columns ranked 1 there.
        /// </summary>
        protected override IEnumerable<string> PobierzKolumnyLp()
        {
            return new string[] { "P_SEK_D", "GTU_Lp" };
        }

        /// <summary>
        /// Returns the element's caption from _columnDisplayNames, or the raw name when it has no
        /// entry. For example, Kolumna_63 gives MPP and an unmapped name is returned unchanged.
        /// </summary>
        protected override string PobierzNazwe(IJpkElement element)
        {
            var nazwa = element.Name;
            if (!_columnDisplayNames.ContainsKey(nazwa))
            {
                return nazwa;
            }

            return _columnDisplayNames[nazwa];
        }

        /// <summary>
        /// Same lookup as PobierzNazwe, but for a bare column name.
        /// </summary>
        protected override string PobierzNazweKolumny(string nazwa)
        {
            if (!_columnDisplayNames.ContainsKey(nazwa))
            {
                return nazwa;
            }

            return _columnDisplayNames[nazwa];
        }

        /// <summary>
        /// Delegates to the document, which recalculates its own control sums.
        /// </summary>
        protected override void PrzeliczSumyKontrolne()
        {
            _jpkDocument.CalculateChecksums();
        }

        /// <summary>
        /// Linear membership test against the fixed summary list. The comparison is exact and
        /// case-sensitive.
        /// </summary>
        protected override bool ShouldDisplaySummary(string columnName)
        {
            return _displaySummaryForColumnNames.Contains(columnName);
        }

        /// <summary>
        /// Pobierz JPK VAT
        /// </summary>
        public void WczytajRejestr(BaseClasses.Models.JPK.ParametryJPK parametry)
        {
            // Copies currency, entity and period into the record, then copies the period into the
            // filter. PobierzModelJPK reads the month and year from filtr.DateFrom, so the filter
            // must be updated before the model is built.
            GetCurrentDocument().Dokument.Waluta = parametry.Filtr.Waluta;
            Plik = parametry.Plik;
            Rodzaj = parametry.RodzajDokumentu;
            GetCurrentDocument().Dokument.IDPodmiotu = parametry.IDPodmiotu;
            GetCurrentDocument().Dokument.DataOd = parametry.DataOd;
            GetCurrentDocument().Dokument.DataDo = parametry.DataDo;
            parametry.Filtr.DateFrom = parametry.DataOd;
            parametry.Filtr.DateTo = parametry.DataDo;

            // Loads the record's header values into the form before any JPK content exists.
            WczytajDokument(GetCurrentDocument().Dokument);

            // Starts a fresh document so nothing from an earlier load carries over.
            _jpkDocument = new JpkV7MDocument();

            JpkV7M model = PobierzModelJPK(parametry.Filtr, parametry.UrzadSkarbowy);

            // Loads the model, applies the captions, recalculates control sums and then reloads
            // data from the VAT records, in that order, before the editors are built from the
            // groups.
            _jpkDocument.LoadModel(model);
            _jpkDocument.LoadDisplayNames(_columnDisplayNames);
            _jpkDocument.CalculateChecksums();
            _jpkDocument.ReloadDataFromVatRecords();

            CreateControls(_jpkDocument.Groups);
        }

        /// <summary>
        /// Generator pliku JPK na podstawie danych ze sprzedaży i zakupu
        /// </summary>
        private void generuj_pliki_jpk(JpkV7M model, CFiltrDokumentowSprzedazy filtr)
        {
            // Fills the sales rows and then the purchase rows. Each step reads its own register
            // and returns early if that register is missing, so a month may end up with only one
            // kind of row.
            uzupelnij_pozycje_sprzedazy(model, filtr);

            uzupelnij_pozycje_zakupu(model, filtr);
        }

        /// <summary>
        /// Builds the model header and entity data for the filter's month, then fills the rows.
        /// First throws InvalidOperationException when no cached entity has the filter's PodmiotID
        /// or no tax office has the given code.
        /// </summary>
        private JpkV7M PobierzModelJPK(CFiltrDokumentowSprzedazy filtr, string urzadSkarbowy)
        {
            var podmiot = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Podmioty.First(e => e.ID == filtr.PodmiotID);

            var model = new JpkV7M();

            // Fixed header values: submission purpose "1", the system name string and the current
            // time as the creation time. The period month and year come from filtr.DateFrom.
            model.Naglowek.CelZlozenia = "1";
            model.Naglowek.NazwaSystemu = "Opti & TortaZoStarSuite";
            model.Naglowek.DataWytworzeniaJpk = DateTime.Now;
            model.Naglowek.Miesiac = filtr.DateFrom.Month;
            model.Naglowek.Rok = filtr.DateFrom.Year;
            model.Naglowek.UrzadSkarbowy = Dalbeno.Jpk.Common.UrzadSkarbowy.Urzedy.First(e => e.Kod == urzadSkarbowy);

            // The tax number goes through NIPNormalizuj. The entity is always marked "N" for
            // CzyOsobaFizyczna, and the declaration's Pouczenia is set to "N".
            model.Podmiot1.NIP = NIPNormalizuj(podmiot.Nip);
            model.Podmiot1.PelnaNazwa = podmiot.NazwaFirmyPelna;
            model.Podmiot1.CzyOsobaFizyczna = "N";
            model.Podmiot1.Email = podmiot.Email;
            model.Podmiot1.Telefon = podmiot.Telefon;

            model.Deklaracja.Pouczenia = "N";

            generuj_pliki_jpk(model, filtr);

            return model;
        }

        /// <summary>
        /// Sums the net PLN amounts. An empty list gives null rather than 0, so "no rows in this
        /// column" stays different from a zero total.
        /// </summary>
        private static decimal? Sumuj(List<TransakcjaVAT> transakcje)
        {
            if (transakcje.Count == 0)
            {
                return null;
            }

            return transakcje.Sum(e => e.WartoscNettoPLN);
        }

        /// <summary>
        /// Same as Sumuj but over the VAT PLN amounts. An empty list gives null.
        /// </summary>
        private decimal? SumujKolumne(List<TransakcjaVAT> transakcje)
        {
            if (transakcje.Count == 0)
            {
                return null;
            }

            return transakcje.Sum(e => e.WartoscVatPLN);
        }

        /// <summary>
        /// Keeps only the items whose JPK column code equals the given code exactly. This can be
        /// empty, which Sumuj and SumujKolumne turn into null.
        /// </summary>
        private static List<TransakcjaVAT> WybierzKolumne(List<TransakcjaVAT> transakcje, string kolumna)
        {
            return transakcje.Where(e => e.TransakcjaPoleJPK == kolumna).ToList();
        }

        /// <summary>
        /// Takes the country prefix from an identifier whose first two characters are letters. For
        /// example, "DE 123" gives "DE", while "1234567890", null or a one-character string gives
        /// null. Char.IsLetter accepts any Unicode letter.
        /// </summary>
        private string WyluskajKodKraju(String strNumerIdentyfikacyjny)
        {
            // One fixed identifier, compared ignoring case, never yields a country code.
            if (String.Equals(strNumerIdentyfikacyjny, "ПЖК1234567", StringComparison.InvariantCultureIgnoreCase))
            {
                return null;
            }

            if (!String.IsNullOrEmpty(strNumerIdentyfikacyjny) && strNumerIdentyfikacyjny.Length >= 2
                && Char.IsLetter(strNumerIdentyfikacyjny[0]) && Char.IsLetter(strNumerIdentyfikacyjny[1]))
            {
                return strNumerIdentyfikacyjny.Substring(0, 2);
            }

            return null;
        }

        /// <summary>
        /// Counterpart of WyluskajKodKraju that returns the identifier without its two-letter
        /// prefix, trimmed. For example, "DE 123" gives "123". An identifier with no letter prefix,
        /// and the one fixed identifier, come back unchanged.
        /// </summary>
        private string WyluskajNumerKontrahenta(String strNumerIdentyfikacyjny)
        {
            if (String.Equals(strNumerIdentyfikacyjny, "ПЖК1234567", StringComparison.InvariantCultureIgnoreCase))
            {
                return strNumerIdentyfikacyjny;
            }
            if (!String.IsNullOrEmpty(strNumerIdentyfikacyjny) && strNumerIdentyfikacyjny.Length >= 2
                && Char.IsLetter(strNumerIdentyfikacyjny[0]) && Char.IsLetter(strNumerIdentyfikacyjny[1]))
            {
                return strNumerIdentyfikacyjny.Substring(2).Trim();
            }

            return strNumerIdentyfikacyjny;
        }

        /// <summary>
        /// Adds two nullable amounts, treating a missing side as absent rather than zero. For
        /// example, null + null is null, null + 5 is 5 and 3 + 5 is 8. This keeps a column empty
        /// only when both parts are empty.
        /// </summary>
        private decimal? DodajPozycje(decimal? nullDecimal, decimal? value)
        {
            if (!nullDecimal.HasValue && !value.HasValue)
            {
                return null;
            }

            if (!nullDecimal.HasValue)
            {
                return value;
            }
            if (!value.HasValue)
            {
                return nullDecimal;
            }

            return nullDecimal.Value + value.Value;
        }

        /// <summary>
        /// Reloads a saved record by id, restores its kind and file name into the form and loads
        /// its header values. It then rebuilds _jpkDocument from the JSON in Dane.
        /// </summary>
        private void Dokument(int documentId)
        {
            SetCurrentDocument(DokumentJPK.WczytajDokument(documentId));

            Rodzaj = GetCurrentDocument().Dokument.RodzajDokumentu;
            Plik = GetCurrentDocument().Dokument.Nazwa;
            WczytajDokument(GetCurrentDocument().Dokument);

            _jpkDocument = JpkV7MDocument.FromJson(GetCurrentDocument().Dokument.Dane);

            // Captions are applied after deserializing, as on the new-document path. Control sums
            // are not recalculated here, so the stored values are shown as saved.
            _jpkDocument.LoadDisplayNames(_columnDisplayNames);
        }

        /// <summary>
        /// Copies the form state and the edited JPK back into the record: kind, file name,
        /// modifying user and time, and Wersja "N". The period is then derived from the edited
        /// header.
        /// </summary>
        private void Zapis_dokumentu_JPK()
        {
            GetCurrentDocument().Dokument.RodzajDokumentu = DataGettingHelper.ToString(Rodzaj);
            GetCurrentDocument().Dokument.Nazwa = Plik;

            GetCurrentDocument().Dokument.DMUserID = BaseClasses.CCommonSettings.CurrentUserProfile.Id;
            GetCurrentDocument().Dokument.DMUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;
            GetCurrentDocument().Dokument.DMDate = DateTime.Now;
            GetCurrentDocument().Dokument.Wersja = "N";

            // Reads the creation date and year back from the edited header, and keeps the month of
            // the stored period start. ToDateTime and ToInt decide how empty fields convert.
            GetCurrentDocument().Dokument.DataUtworzenia = DataGettingHelper.ToDateTime(_jpkDocument.Naglowek["P_4A"].Value);

            // Year from field P_4B, month from the stored period start. For example, month 2 gives
            // the 1st of month 2 as the start. The end is the 1st of month 3 minus one day, which
            // handles 28-, 29-, 30- and 31-day months. A year outside 1 to 9999 makes the DateTime
            // constructor throw.
            var rok = DataGettingHelper.ToInt(_jpkDocument.Naglowek["P_4B"].Value);
            var miesiac = DataGettingHelper.ToDateTime(GetCurrentDocument().Dokument.DataOd).Month;

            GetCurrentDocument().Dokument.DataOd = new DateTime(rok, miesiac, 1);
            GetCurrentDocument().Dokument.DataDo = new DateTime(rok, miesiac, 1).AddMonths(1).AddDays(-1);

            // Serialization comes last, so the JSON includes every edit made in the form.
            GetCurrentDocument().Dokument.Dane = _jpkDocument.ToJson();
        }

        /// <summary>
        /// Uzupełnia pozycje zakupu
        /// </summary>
        private void uzupelnij_pozycje_zakupu(JpkV7M model, CFiltrDokumentowSprzedazy filtr)
        {
            // When the entity has no purchase register for the filter's month and year, nothing is
            // added.
            if (!RejestrZakupuVAT.IstniejeRejestr(filtr.PodmiotID, filtr.DateFrom.Year, filtr.DateFrom.Month))
            {
                return;
            }

            // Documents are loaded before the loop, which casts each item's Dokument to
            // DokumentZakupuVAT. An item of another type would throw InvalidCastException.
            var zakup = RejestrZakupuVAT.WczytajRejestr(filtr.PodmiotID, filtr.DateFrom.Year, filtr.DateFrom.Month);
            zakup.WczytajDokumenty();

            int lp = 1;
            // Adds one purchase row per register item, numbered from 1 in register order.
            foreach (var dokumentZakupuVat in zakup.Pozycje.Select(e => (DokumentZakupuVAT)e.Dokument))
            {
                var wiersz = new JpkV7MZakupWiersz();
                model.WierszeZakupu.Add(wiersz);
                // The row ID is the document type, a hyphen and the GUID in hyphenated upper-case
                // form. A null GUID leaves only the type and the hyphen.
                wiersz.DalbenoID = dokumentZakupuVat.DokumentTyp + "-" + (dokumentZakupuVat.DokumentGuid?.ToString("D").ToUpper());

                wiersz.Lp = lp++;
                wiersz.DataWplywu = dokumentZakupuVat.DataOtrzymania;
                wiersz.DataZakupu = dokumentZakupuVat.DataDostawy;
                wiersz.DowodZakupu = dokumentZakupuVat.DokumentNumer;
                wiersz.NazwaDostawcy = dokumentZakupuVat.KontrahentNazwa;

                // The counterparty identifier is split into the number without its prefix and the
                // two-letter country code, if any.
                wiersz.NrDostawcy = WyluskajNumerKontrahenta(dokumentZakupuVat.KontrahentNIP);
                wiersz.KodKrajuNadaniaTIN = WyluskajKodKraju(dokumentZakupuVat.KontrahentNIP);

                // K_40/K_41 and K_42/K_43 are the net and VAT sums of the items in columns K_40
                // and K_42. Columns K_44 to K_47 take only VAT sums. Any column with no items
                // stays null.
                var pozycjeK40 = WybierzKolumne(dokumentZakupuVat.Pozycje, "K_40");
                wiersz.K_40 = Sumuj(pozycjeK40);
                wiersz.K_41 = SumujKolumne(pozycjeK40);

                var pozycjeK42 = WybierzKolumne(dokumentZakupuVat.Pozycje, "K_42");
                wiersz.K_42 = Sumuj(pozycjeK42);
                wiersz.K_43 = SumujKolumne(pozycjeK42);

                wiersz.K_44 = SumujKolumne(WybierzKolumne(dokumentZakupuVat.Pozycje, "K_44"));
                wiersz.K_45 = SumujKolumne(WybierzKolumne(dokumentZakupuVat.Pozycje, "K_45"));
                wiersz.K_46 = SumujKolumne(WybierzKolumne(dokumentZakupuVat.Pozycje, "K_46"));
                wiersz.K_47 = SumujKolumne(WybierzKolumne(dokumentZakupuVat.Pozycje, "K_47"));

                // The IMP and MPP flags come from the document's procedure codes. A proof-mark
                // code with no match gives an empty OznaczenieDowoduZakupu instead of null.
                wiersz.IMP = ZawieraKodProcedury(dokumentZakupuVat.JPKKodyProcedur, "IMP");
                wiersz.MPP = ZawieraKodProcedury(dokumentZakupuVat.JPKKodyProcedur, "MPP");
                wiersz.OznaczenieDowoduZakupu = OznaczenieDowoduZakupu.AllValues.FirstOrDefault(e => e.Kod == dokumentZakupuVat.JPKOznaczenieDowodu) ?? new OznaczenieDowoduZakupu();
            }
        }

        /// <summary>
        /// Uzupełnia pozycje sprzedaży
        /// </summary>
        private void uzupelnij_pozycje_sprzedazy(JpkV7M model, CFiltrDokumentowSprzedazy filtr)
        {
            // Mirrors the purchase step for the sales register: it returns early when the month
            // has no register and casts each item to DokumentSprzedazyVAT.
            if (!RejestrSprzedazyVAT.IstniejeRejestr(filtr.PodmiotID, filtr.DateFrom.Year, filtr.DateFrom.Month))
            {
                return;
            }

            var sprzedaz = RejestrSprzedazyVAT.WczytajRejestr(filtr.PodmiotID, filtr.DateFrom.Year, filtr.DateFrom.Month);
            sprzedaz.WczytajDokumenty();

            int lp = 1;
            foreach (var dokumentSprzedazyVat in sprzedaz.Pozycje.Select(e => (DokumentSprzedazyVAT)e.Dokument))
            {
                var wiersz = new JpkV7MSprzedazWiersz();
                model.WierszeSprzedazy.Add(wiersz);
                // Same row-ID scheme and numbering from 1 as the purchase rows.
                wiersz.DalbenoID = dokumentSprzedazyVat.DokumentTyp + "-" + (dokumentSprzedazyVat.DokumentGuid?.ToString("D").ToUpper());

                wiersz.Lp = lp++;

                wiersz.DataWystawienia = dokumentSprzedazyVat.DataWystawienia;
                // The sale date is left null when it equals the issue date, and is filled only
                // when the two differ.
                wiersz.DataSprzedazy = (dokumentSprzedazyVat.DataWystawienia == dokumentSprzedazyVat.DataDostawy) ? null as DateTime? : dokumentSprzedazyVat.DataDostawy;
                wiersz.DowodSprzedazy = dokumentSprzedazyVat.DokumentNumer;
                wiersz.NazwaKontrahenta = dokumentSprzedazyVat.KontrahentNazwa;
                wiersz.NrKontrahenta = WyluskajNumerKontrahenta(dokumentSprzedazyVat.KontrahentNIP);
                wiersz.KodKrajuNadaniaTIN = WyluskajKodKraju(dokumentSprzedazyVat.KontrahentNIP);

                // One flag per GTU code from GTU_01 to GTU_13, each set from the document's
                // JPKKodyGTU.
                wiersz.GTU_01 = ZawieraKodGTU(dokumentSprzedazyVat.JPKKodyGTU, "GTU_01");
                wiersz.GTU_02 = ZawieraKodGTU(dokumentSprzedazyVat.JPKKodyGTU, "GTU_02");
                wiersz.GTU_03 = ZawieraKodGTU(dokumentSprzedazyVat.JPKKodyGTU, "GTU_03");
                wiersz.GTU_04 = ZawieraKodGTU(dokumentSprzedazyVat.JPKKodyGTU, "GTU_04");
                wiersz.GTU_05 = ZawieraKodGTU(dokumentSprzedazyVat.JPKKodyGTU, "GTU_05");
                wiersz.GTU_06 = ZawieraKodGTU(dokumentSprzedazyVat.JPKKodyGTU, "GTU_06");
                wiersz.GTU_07 = ZawieraKodGTU(dokumentSprzedazyVat.JPKKodyGTU, "GTU_07");
                wiersz.GTU_08 = ZawieraKodGTU(dokumentSprzedazyVat.JPKKodyGTU, "GTU_08");
                wiersz.GTU_09 = ZawieraKodGTU(dokumentSprzedazyVat.JPKKodyGTU, "GTU_09");
                wiersz.GTU_10 = ZawieraKodGTU(dokumentSprzedazyVat.JPKKodyGTU, "GTU_10");
                wiersz.GTU_11 = ZawieraKodGTU(dokumentSprzedazyVat.JPKKodyGTU, "GTU_11");
                wiersz.GTU_12 = ZawieraKodGTU(dokumentSprzedazyVat.JPKKodyGTU, "GTU_12");
                wiersz.GTU_13 = ZawieraKodGTU(dokumentSprzedazyVat.JPKKodyGTU, "GTU_13");

                // Procedure flags are set from JPKKodyProcedur. An unmatched proof-mark code gives
                // an empty OznaczenieDowoduSprzedazy.
                wiersz.SW = ZawieraKodProcedury(dokumentSprzedazyVat.JPKKodyProcedur, "SW");
                wiersz.EE = ZawieraKodProcedury(dokumentSprzedazyVat.JPKKodyProcedur, "EE");
                wiersz.TP = ZawieraKodProcedury(dokumentSprzedazyVat.JPKKodyProcedur, "TP");
                wiersz.TT_WNT = ZawieraKodProcedury(dokumentSprzedazyVat.JPKKodyProcedur, "TT_WNT");
                wiersz.TT_D = ZawieraKodProcedury(dokumentSprzedazyVat.JPKKodyProcedur, "TT_D");
                wiersz.MR_T = ZawieraKodProcedury(dokumentSprzedazyVat.JPKKodyProcedur, "MR_T");
                wiersz.MR_UZ = ZawieraKodProcedury(dokumentSprzedazyVat.JPKKodyProcedur, "MR_UZ");
                wiersz.I_42 = ZawieraKodProcedury(dokumentSprzedazyVat.JPKKodyProcedur, "I_42");
                wiersz.I_63 = ZawieraKodProcedury(dokumentSprzedazyVat.JPKKodyProcedur, "I_63");
                wiersz.B_SPV = ZawieraKodProcedury(dokumentSprzedazyVat.JPKKodyProcedur, "B_SPV");
                wiersz.B_SPV_DOSTAWA = ZawieraKodProcedury(dokumentSprzedazyVat.JPKKodyProcedur, "B_SPV_DOSTAWA");
                wiersz.B_MPV_PROWIZJA = ZawieraKodProcedury(dokumentSprzedazyVat.JPKKodyProcedur, "B_MPV_PROWIZJA");

                wiersz.MPP = ZawieraKodProcedury(dokumentSprzedazyVat.JPKKodyProcedur, "MPP");
                wiersz.OznaczenieDowoduSprzedazy = OznaczenieDowoduSprzedazy.AllValues.FirstOrDefault(e => e.Kod == dokumentSprzedazyVat.JPKOznaczenieDowodu) ?? new OznaczenieDowoduSprzedazy();

                //Sprzedaz netto
                wiersz.K_10 = Sumuj(WybierzKolumne(dokumentSprzedazyVat.Pozycje, "sAN1"));

                //Sprzedaz VAT
                wiersz.K_12 = Sumuj(WybierzKolumne(dokumentSprzedazyVat.Pozycje, "sVAT3"));
                // K_11 adds the net sum of items in kVAT3 to K_12, the net sum of items in sVAT3.
                // For example, kVAT3 items with net 100 and sVAT3 items with net 40 give K_12 = 40
                // and K_11 = 140. If neither column has items, both stay null.
                wiersz.K_11 = DodajPozycje(Sumuj(WybierzKolumne(dokumentSprzedazyVat.Pozycje, "kVAT3")), wiersz.K_12);

                wiersz.K_14 = Sumuj(WybierzKolumne(dokumentSprzedazyVat.Pozycje, "sVAT2"));
                // Same combination for K_13 and K_14, from kVAT2 and sVAT2.
                wiersz.K_13 = DodajPozycje(Sumuj(WybierzKolumne(dokumentSprzedazyVat.Pozycje, "kVAT2")), wiersz.K_14);

                // For sVAT1, sAN0, sAN2 and the K_23 to K_31 columns, the first field of each pair
                // holds the net sum and the second the VAT sum of the same items.
                var pozycjeK15 = WybierzKolumne(dokumentSprzedazyVat.Pozycje, "sVAT1");
                wiersz.K_15 = Sumuj(pozycjeK15);
                wiersz.K_16 = SumujKolumne(pozycjeK15);

                var pozycjeK17 = WybierzKolumne(dokumentSprzedazyVat.Pozycje, "sAN0");
                wiersz.K_17 = Sumuj(pozycjeK17);
                wiersz.K_18 = SumujKolumne(pozycjeK17);

                var pozycjeK19 = WybierzKolumne(dokumentSprzedazyVat.Pozycje, "sAN2");
                wiersz.K_19 = Sumuj(pozycjeK19);
                wiersz.K_20 = SumujKolumne(pozycjeK19);

                // K_21 and K_22 take only net sums.
                wiersz.K_21 = Sumuj(WybierzKolumne(dokumentSprzedazyVat.Pozycje, "K_21"));
                wiersz.K_22 = Sumuj(WybierzKolumne(dokumentSprzedazyVat.Pozycje, "K_22"));

                var pozycjeK23 = WybierzKolumne(dokumentSprzedazyVat.Pozycje, "K_23");
                wiersz.K_23 = Sumuj(pozycjeK23);
                wiersz.K_24 = SumujKolumne(pozycjeK23);

                var pozycjeK25 = WybierzKolumne(dokumentSprzedazyVat.Pozycje, "K_25");
                wiersz.K_25 = Sumuj(pozycjeK25);
                wiersz.K_26 = SumujKolumne(pozycjeK25);

                var pozycjeK27 = WybierzKolumne(dokumentSprzedazyVat.Pozycje, "K_27");
                wiersz.K_27 = Sumuj(pozycjeK27);
                wiersz.K_28 = SumujKolumne(pozycjeK27);

                var pozycjeK29 = WybierzKolumne(dokumentSprzedazyVat.Pozycje, "K_29");
                wiersz.K_29 = Sumuj(pozycjeK29);
                wiersz.K_30 = SumujKolumne(pozycjeK29);

                var pozycjeK31 = WybierzKolumne(dokumentSprzedazyVat.Pozycje, "K_31");
                wiersz.K_31 = Sumuj(pozycjeK31);
                wiersz.K_32 = SumujKolumne(pozycjeK31);
            }
        }

        /// <summary>
        /// Saves the window position under the key that Inicjalizacja reads.
        /// </summary>
        private void ZapisParametrowOkna()
        {
            RegistryHelper.FormPositionSave(this, "Edycja_JPK_v7M_Pozycja_Okna");
        }

        #endregion

        /// <summary>
        /// When disposing, releases the components container if it exists, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: loads imageList1 from the form's resources, sets the client
        /// size to 984 by 601 and the minimum size to 900 by 640, centres the form on its parent
        /// and attaches the FormClosing handler that saves the window position.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FEdycjaJpkV7M));
            imageList1 = new ImageList();
            SuspendLayout();
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "image0");
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(984, 601);
            MinimumSize = new Size(900, 640);
            Name = "FEdycjaJpkV7M";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Edycja JPK";
            FormClosing += FEdycjaJpk_FormClosing;
            ResumeLayout(false);
        }
    }
}
