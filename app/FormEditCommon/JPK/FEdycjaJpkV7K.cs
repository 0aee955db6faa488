/*
 * Builds and edits a quarterly JPK_V7K document in a form derived from FJpkBase. For a new
 * document, OnDocumentNew creates an empty stored record, and WczytajRejestr fills it.
 * WczytajRejestr builds a JpkV7K model from the sales and purchase VAT registers of one month,
 * loads the model into the shared dokumentJpk, computes checksums, can merge two stored monthly
 * documents, and then builds the editors. For an existing document, OnDocumentEdit loads the
 * record and deserializes dokumentJpk from its JSON. The base-class overrides supply column order,
 * display names, field texts, summary columns and extra controls. DocumentSave writes
 * header-derived dates and the JSON back before persisting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using BaseClasses;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.JPK;
using CommonClasses;
using CommonClasses.Helpers;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyJPK;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Interfaces;
using Dalbeno.Jpk.V7K.DocumentModel;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;
using FormEditCommon.Helpers;
using DocumentType = FormEditCommon.Model.BankStatements.DocumentType;

#pragma warning disable 693

namespace FormEditCommon.JPK
{
	/// <summary>
	/// JPK_V7K formatka edytuj¹ca lub dodaj¹ca dokument do rejestru JPK.
	/// </summary>
    public partial class FEdycjaJpkV7K : FJpkBase
    {
        /// <summary>
        /// Working document model shared by almost every override. It is set only by WczytajRejestr
        /// or by the loading helper that OnDocumentEdit calls, and IsFormValid, saving, checksums
        /// and the payment-tab controls all dereference it.
        /// </summary>
        private JpkV7KDocument dokumentJpk;

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Filled from the form's resource stream in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;

        /// <summary>
        /// Column names for which ShouldDisplaySummary returns true. List.Contains compares exactly
        /// and case-sensitively, so "P_12_1" gets a summary while "P_12" or "p_12_1" does not.
        /// </summary>
        private readonly List<string> kolumnyZSumami = new List<string>
        {
            "P_10", "P_11", "P_12_1", "P_12_2", "P_12_3", "P_12_4", "P_12_5", "P_12_6", "P_12_7", "P_12_8", "P_13_1", "P_13_2",
            "P_13_3", "P_13_4", "P_13_5", "P_13_6", "P_13_7", "P_13_8", "P_13_9", "P_13_10", "P_13_11", "P_14", "P_15", "P_16",
            "P_17", "P_18", "P_19", "P_20", "P_21", "P_22", "P_23", "P_24", "P_25", "P_26", "P_27", "P_28", "P_29", "P_30",
            "P_31", "P_32", "P_33", "P_34", "P_35", "P_36", "P_37", "P_38"
        };

        /// <summary>
        /// Konstruktor formatki edycji JPK_V7K.
        /// </summary>
        public FEdycjaJpkV7K()
        {
            // Sets the form size and start position and wires FormClosing to the window-position
            // save.
            InitializeComponent();
        }

        /// <summary>
        /// Static map from internal element names to display labels, shared by all instances. It is
        /// handed to dokumentJpk.LoadDisplayNames in both loading paths and read by PobierzNazwe
        /// and PobierzNazweKolumny. For example, "P_12_3" is shown as "P_12_3-P_13_3" and "P_13_9"
        /// as "P_12_9-P_13_9", while names that are not keys are shown unchanged.
        /// </summary>
        private static Dictionary<string, string> nazwyWyswietlane = new Dictionary<string, string>
        {
            { "P_12",    "P_12-P_13"},
            { "P_12_1",  "P_12_1-P_13_1" },
            { "P_12_2",  "P_12_2-P_13_2" },
            { "P_12_3",  "P_12_3-P_13_3" },
            { "P_12_4",  "P_12_4-P_13_4" },
            { "P_12_5",  "P_12_5-P_13_5" },
            { "P_12_6",  "P_12_6-P_13_6" },
            { "P_12_7",  "P_12_7-P_13_7" },
            { "P_12_8",  "P_12_8-P_13_8" },
            { "P_13_9",  "P_12_9-P_13_9" },
            { "P_13_10", "P_12_10-P_13_10" },
            { "P_13_11", "P_13_11"}
        };

        /// <summary>
        /// Wired in InitializeComponent, so the window position is written each time the form
        /// starts to close.
        /// </summary>
        private void FEdycjaJpkV6K_1_FormClosing(object sender, FormClosingEventArgs e)
        {
            ZapiszPolozenieOkna();
        }

        /// <inheritdoc />
        protected override void DocumentSave()
        {
            // The editor state has to be copied into the record first: without this step the saved
            // record would carry the previous Dane JSON, creator date and period.
            ZapiszPozycjePrzedZamknieciem();
            // The document returned by the save replaces the current one, and its ID is then
            // copied into DocumentID, so the form keeps tracking the persisted record on later
            // saves.
            SetCurrentDocument(DokumentJPK.ZapiszDokument(GetCurrentDocument()));
            DocumentID = GetCurrentDocument().Dokument.ID;
        }

        /// <inheritdoc />
        protected override string GetEnumerationFieldDescription(string fieldName, object value)
        {
            // Both fields hold codes that are turned into fixed texts. The value is stringified
            // and a null becomes an empty string, which matches no case. An empty string or any
            // unlisted code, such as "6" (or "5" for P_19A), falls through to the base
            // description.
            if (fieldName == "P_19N")
            {
                switch (value?.ToString() ?? string.Empty)
                {
                    case "1": return "Zwrot lub zwolnienie podatnika od podatku VAT oraz kwota podatku, o którym mowa w art. 89b ust. 1 ustawy";
                    case "2": return "Zwrot lub zwolnienie podatnika od podatku VAT";
                    case "3": return "Zwrot lub zwolnienie podatnika od podatku VAT podlegaj¹cego rozliczeniu w Polsce i kwota podatku, o którym mowa w art. 89b ust. 1 i art. 116 ust. 2 ustawy";
                    case "4": return "Zwrot lub zwolnienie podatnika od podatku VAT podlegaj¹cego rozliczeniu w Polsce";
                    case "5": return "Kwota podatku od wydatków ponoszonych na szkolenia osób fizycznych, o którym mowa w art. 116 ust. 2 ustawy i kwota, o której mowa w art. 120 ust. 7 ustawy";
                }
            }
            else if (fieldName == "P_19A")
            {
                switch (value?.ToString() ?? string.Empty)
                {
                    case "1": return "Zwrot lub zwolnienie podatnika od podatku VAT oraz kwota podatku, o którym mowa w art. 89b ust. 1 ustawy";
                    case "2": return "Zwrot lub zwolnienie podatnika od podatku VAT";
                    case "3": return "Zwrot lub zwolnienie podatnika od podatku VAT podlegaj¹cego rozliczeniu w Polsce i kwota podatku, o którym mowa w art. 89b ust. 1 i art. 116 ust. 2 ustawy";
                    case "4": return "Zwrot lub zwolnienie podatnika od podatku VAT podlegaj¹cego rozliczeniu w Polsce";
                }
            }

            return base.GetEnumerationFieldDescription(fieldName, value);
        }

        /// <inheritdoc />
        protected override string GetFieldDescription(JpkField field)
        {
            // The listed K_ fields get fixed descriptions that replace the field metadata. Every
            // other field keeps field.Description.
            switch (field.Name)
            {
                case "K_19": return "Wartoœæ VAT nale¿nego w rozliczeniu tj. VAT nale¿ny zwiêkszony o korektê VAT w zwi¹zku z art. 89a ust. 1 pkt 4 i 5 ustawy oraz zwiêkszony o przys³uguj¹cy zwrot podatku w zwi¹zku z art. 89b ust. 1 i 2 ustawy zmniejszony o korektê VAT w zwi¹zku z art. 89a ust. 2 pkt 4 ustawy";
                case "K_20": return "Wartoœæ VAT naliczonego w rozliczeniu tj. VAT naliczony zwiêkszony o korektê VAT w zwi¹zku z art. 89a ust. 2 pkt 4 ustawy zmniejszony o korektê VAT w zwi¹zku z art. 89a ust. 1 pkt 4 i 5 ustawy";
                case "K_21": return "Wartoœæ nale¿nego podatku od towarów i us³ug podlegaj¹cych rozliczeniu w Polsce";
                case "K_22": return "Wartoœæ nale¿nego podatku od towarów i us³ug z tytu³u importu us³ug, dla którego podatnikiem jest nabywca (zwiêkszenia)";
                case "K_41": return "Podatek nale¿ny, w tym nale¿ny od wewn¹trzwspólnotowego nabycia towarów oraz od importu towarów, pod warunkiem, ¿e nie zosta³ pobrany przez organ celny albo nie zostala wydana decyzja o ustaleniu tego podatku, zmniejszone o wartoœci korekt od tego podatku, z tym ¿e wartoœæ korekty od importu towarów pod warunkiem, ¿e nie zosta³ pobrany przez organ celny albo nie zosta³a wydana decyzja o ustaleniu tego podatku jest uwzglêdniona od po³¹czenia z kwot¹ z K_35";
                case "K_43": return "Kwota podatku do odliczenia (zmniejszenia). Kwota podatku do odliczenia, zwiêkszona o kwotê wnioskowanego do zwrotu podatku naliczonego, o którym mowa w art.89b ust. 2, na podstawie informacji wskazanej w P_66, zmniejszonej o korekty podatku do odliczenia";
                case "K_48": return "Podatek nale¿ny lub podatek do odliczenia – w przypadku nabycia towarów i us³ug opodatkowanych stawk¹ inn¹ ni¿ 23% lub 22%";
                case "K_50": return "Kwota podatku wewnêtrznego";
                case "K_52": return "Podatek do zap³aty lub podatek do przeniesienia (+/-)";
                case "K_53": return "Kwota podatku lub zwrotu";
            }
            return field.Description;
        }

        /// <inheritdoc />
        protected override IEnumerable<JpkColumnHeader> GetOrderedColumnHeaders(JpkTable table)
        {
            // Columns of this table are sorted by their rank in colOrder. An unlisted column gets
            // int.MaxValue and sinks to the end, and because OrderBy is stable the unlisted
            // columns keep their original relative order. Only the relative order counts, so the
            // gap between P_14 (17) and P_15 (19) has no effect. Example: [X, P_11, CPV/GP]
            // becomes [CPV/GP, P_11, X].
            if (table.Name == "SpsobSporzdzenia")
            { 
                Dictionary<string, int> colOrder = new Dictionary<string, int>()
                {
                    { "CPV/GP", 0},
                    { "Kod_CN", 1},
                    { "Po³o¿enie na terytorium kraju w rozumieniu przepisów o VAT okreœlone za pomoc¹ kodu", 2},
                    { "P_10", 3 },
                    { "P_11", 4 },
                    { "P_12", 5 },
                    { "P_13_1", 6 },
                    { "P_13_2", 7 },
                    { "P_13_3", 8 },
                    { "P_13_4", 9 },
                    { "P_13_5", 10 },
                    { "P_13_6", 11 },
                    { "P_13_7", 12 },
                    { "P_13_8", 13 },
                    { "P_13_9", 14 },
                    { "P_13_10", 15 },
                    { "P_13_11", 16 },
                    { "P_14", 17 },
                    { "P_15", 19 },
                    { "P_16", 20 },
                    { "P_17", 21 },
                    { "P_18", 22 },
                    { "P_19", 23 },
                    { "P_19A", 24 },
                    { "P_19N", 25 },
                    { "P_20", 26 },
                    { "P_21", 27 },
                    { "P_22", 28 },
                    { "P_23", 29 },
                    { "P_24", 30 },
                    { "P_25", 31 },
                    { "P_26", 32 },
                    { "P_27", 33 },
                    { "P_28", 34 },
                    { "P_29", 35 },
                    { "P_30", 36 },
                    { "P_31", 37 },
                    { "P_32", 38 },
                    { "P_33", 39 },
                    { "P_34", 40 },
                    { "P_35", 41 },
                    { "P_36", 42 },
                    { "P_37", 43 },
                    { "P_38", 44 },
                    { "K_10", 45 },
                    { "K_11", 46 },
                    { "K_12", 47 },
                    { "K_13", 48 },
                    { "K_14", 49 },
                    { "K_15", 50 },
                    { "K_16", 51 },
                    { "K_17", 52 },
                    { "K_18", 53 },
                    { "K_19", 54 },
                    { "K_21", 55 },
                    { "K_22", 56 },
                    { "K_23", 57 },
                    { "K_24", 58 },
                    { "K_25", 59 },
                    { "K_26", 60 },
                    { "K_27", 62 },
                    { "K_28", 63 }
                };
                // ToList materializes the sorted sequence, so the caller gets a fixed snapshot
                // rather than a query that is re-evaluated.
                return table.ColumnHeaders.OrderBy(col => !colOrder.ContainsKey(col.Name) ? int.MaxValue : colOrder[col.Name]).ToList();
            }

            // The payment-data table uses the same ranking scheme over K_29..K_53 plus DZ. The
            // three identifying columns keep ranks 0–2 as in the other table.
            if (table.Name == "DaneZaplaty")
            {
                Dictionary<string, int> colOrder = new Dictionary<string, int>()
                {
                    { "CPV/GP", 0 },
                    { "Kod_CN", 1 },
                    { "Po³o¿enie na terytorium kraju w rozumieniu przepisów o VAT okreœlone za pomoc¹ kodu", 2 },
                    { "K_29", 3 },
                    { "K_30", 4 },
                    { "K_31", 5 },
                    { "K_32", 6 },
                    { "K_33", 7 },
                    { "K_34", 8 },
                    { "K_35", 9 },
                    { "K_36", 10 },
                    { "K_37", 11 },
                    { "K_38", 12 },
                    { "K_39", 13 },
                    { "K_40", 14 },
                    { "K_41", 15 },
                    { "K_42", 16 },
                    { "K_43", 17 },
                    { "K_44", 18 },
                    { "K_440", 19 },
                    { "DZ", 20 },
                    { "K_45", 21 },
                    { "K_46", 22 },
                    { "K_47", 23 },
                    { "K_48", 24 },
                    { "K_49", 25 },
                    { "K_50", 26 },
                    { "K_500", 27 },
                    { "K_51", 28 },
                    { "K_510", 29 },
                    { "K_52", 30 },
                    { "K_53", 31 }
                };
                return table.ColumnHeaders.OrderBy(col => !colOrder.ContainsKey(col.Name) ? int.MaxValue : colOrder[col.Name]).ToList();
            }
            // Any other table keeps the base ordering.
            return base.GetOrderedColumnHeaders(table);
        }

        /// <inheritdoc />
        protected override void Inicjalizacja()
        {
            // Restores the window bounds saved under the type name, limited by the main window's
            // bounds. ZapiszPolozenieOkna writes under the same key.
            Registry.RegistryHelper.FormPositionRestore(this, typeof (FEdycjaJpkV7K).Name, MainFormHolder.MainWindow.Bounds);
        }

        /// <inheritdoc />
        protected override bool IsFormValid()
        {
            // With no field errors the form is valid at once. Otherwise the errors are listed in a
            // modal dialog: OK lets the user proceed despite them, and any other result blocks the
            // action. The using block disposes the dialog in both cases.
            List<string> errors = dokumentJpk.GetAllFieldErrorMessages();

            if (errors.Any())
            {
                using (FWynikWalidacjiPolJPK fWynikWalidacjiPolJPK = new FWynikWalidacjiPolJPK())
                {
                    fWynikWalidacjiPolJPK.SetErrorMessages(errors);
                    if (fWynikWalidacjiPolJPK.ShowDialog() == DialogResult.OK)
                    {
                        return true;
                    }
                }

                return false;
            }

            return true;
        }

        /// <inheritdoc />
        protected override void OnDocumentEdit(int documentId)
        {
            // Loads the stored record by the form's DocumentID and deserializes dokumentJpk.
            // Controls are built only after that, because CreateControls reads dokumentJpk.Groups.
            FEdycjaJpkV7K_1_FormClosing(DocumentID);
            CreateControls(dokumentJpk.Groups);
        }

        /// <inheritdoc />
        protected override void OnDocumentNew()
        {
            // Only the database record is created here, stamped with creation time and the current
            // user. dokumentJpk stays unset until WczytajRejestr fills it.
            SetCurrentDocument(new DokumentJPK());
            GetCurrentDocument().Dokument.DataUtworzenia = DateTime.Now;
            GetCurrentDocument().Dokument.DCDate         = DateTime.Now;
            GetCurrentDocument().Dokument.DCUserID       = CCommonSettings.CurrentUserProfile.Id;
            GetCurrentDocument().Dokument.DCUserName    = CCommonSettings.CurrentUserProfile.Nazwa;
        }

        /// <inheritdoc />
        protected override void OnEditorForJpkFieldCreated(Control control, BaseEdit editor, JpkField field, int x, ref int y)
        {
            // P_37W gets a wrapped explanatory label below its editor. Because y is passed by ref,
            // adding 23 moves the caller's following layout down. The label sits 170 pixels right
            // of x and is 600 wide, and AutoSizeMode.Vertical lets long text grow in height. The
            // early return skips the read-only check below.
            if (field.Name == "P_37W")
            {
                y += 23;
                LabelControl komentarz = new LabelControl();
                komentarz.Location     = new Point(x + 170, y);
                komentarz.Size         = new Size(600, 20);

                komentarz.AutoSizeMode = LabelAutoSizeMode.Vertical;
                komentarz.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
                // Shows the field description with every "u³." replaced by "ust.".
                komentarz.Text         = field.Description.Replace("u³.", "ust.");

                control.Controls.Add(komentarz);
                return;
            }

            // Editors for these two code fields are read-only, so their values cannot be typed
            // here. Their texts come from GetEnumerationFieldDescription.
            if (field.Name == "P_19N" || field.Name == "P_19A")
            {
                editor.ReadOnly = true;
            }
        }

        /// <inheritdoc />
        protected override void OnTabForSectionCreated(JpkSection section, XtraTabPage tabPage)
        {
            // Only the payment-data tab gets extra controls: a top strip with the calculation-mode
            // selector and a bottom strip with the cash-payment import button.
            if (section.Name == "DaneZaplaty")
            {
                Panel guid = new Panel();

                guid.Width  = 600;
                guid.Height = 23;
                guid.Dock   = DockStyle.Top;
                var comboBoxEdit = new ImageComboBoxEdit();
                comboBoxEdit.Size = new Size(120, 20);
                // Right-aligned inside the 600-wide strip. The combo starts at x = 600 - 120 =
                // 480, and the caption at 600 - 120 - 150 = 330, with y = 3 to line its text up
                // with the editor. AnchorStyles.Right keeps both at the right edge as the docked
                // strip resizes.
                comboBoxEdit.Location = new Point(guid.Width - comboBoxEdit.Width, 0);
                comboBoxEdit.Anchor = AnchorStyles.Right;

                comboBoxEdit.Properties.DropDownItemHeight = 20;

                comboBoxEdit.Properties.Items.Add("Rzeczywiste", JPKV7KCalculationMode.Rzeczywiste, -1);
                comboBoxEdit.Properties.Items.Add("Kasowe", JPKV7KCalculationMode.Kasowe, -1);

                // The handler is attached before the initial value is assigned, so that assignment
                // passes through the same model-update path whenever the editor raises the event
                // for it.
                comboBoxEdit.EditValueChanged += (s, ev) => { AktualizujModelPrzyZmianieMetodyKalkulacji(comboBoxEdit.EditValue); };

                comboBoxEdit.EditValue = dokumentJpk.CalculationMode;

                LabelControl caption = new LabelControl();
                caption.Text = @"Metoda kalkulacji: ";
                caption.Size = new Size(150, 20);
                caption.Location = new Point(guid.Width - comboBoxEdit.Width - caption.Width, 3);
                caption.Anchor = AnchorStyles.Right;

                guid.Controls.Add(caption);
                guid.Controls.Add(comboBoxEdit);
                tabPage.Controls.Add(guid);

                Panel gui = new Panel();

                gui.Width  = 600;
                gui.Height = 46;
                gui.Dock   = DockStyle.Bottom;

                SimpleButton imp = new SimpleButton();

                imp.Location = new Point(0, 3);
                imp.Size     = new Size(190, 40);
                imp.Text     = @"Import zap³at kasowych";
                imp.Image    = ImageStore.EksportImport;
                // The import runs inside a long-process dialog owned by this form. It fetches
                // coordinates for the section's root and for dokumentJpk.MonthsSinceStartOfYear,
                // clears the existing cash-payment values, writes the imported ones and refreshes
                // the column values and names. Clearing first keeps values from an earlier import
                // from staying next to the new ones.
                imp.Click   += delegate
                {
                    using (CFormLongProcess cFormLongProcess = new CFormLongProcess(delegate()
                    {
                        // The nested dictionary is passed unchanged to
                        // UpdateValuesFromCashPayments.
                        Dictionary<int, Dictionary<DocumentType, List<CJPKKorydynatorDlaSekcji>>> cJPKKorydynatorDlaSekcji1 = CJPKKorydynatorDlaSekcji.Import(CJPKKorydynatorDlaSekcji.KorzenSekcji(section.Name), dokumentJpk.MonthsSinceStartOfYear);
                       dokumentJpk.DeleteValuesFromCashPayments();

                        dokumentJpk.UpdateValuesFromCashPayments(cJPKKorydynatorDlaSekcji1);

                        UstawWartosciWKolumnachIInicjalizujNazwyKolumn();
                    })
                    {
                        OwnerForm = this
                    })
                    {
                        // Shown modally. The using block disposes the process dialog once it
                        // closes.
                        cFormLongProcess.ShowDialog();
                    }
                };
                gui.Controls.Add(imp);
                tabPage.Controls.Add(gui);
            }
        }

        /// <inheritdoc />
        protected override void OtworzDokument(string rodzajDokumentu, string idDokumentu)
        {
            // The type code is compared exactly and picks the matching document editor. Any other
            // code, for example "PZ", returns without opening anything.
            Guid guid = DataGettingHelper.ToGuid(idDokumentu, new Guid?());
            if (rodzajDokumentu == "FS")
            {
                FakturySprzedazy.Edytuj(guid);
                return;
            }
            if (rodzajDokumentu == "FZ")
            {
                FakturyZakupu.Edytuj(guid);
                return;
            }
            if (rodzajDokumentu == "KS")
            {
                KorektySprzedazy.Edytuj(guid);
                return;
            }
            if (rodzajDokumentu == "KZ")
            {
                KorektyZakupu.Edytuj(guid);
                return;
            }
            if (rodzajDokumentu == "FSZ")
            {
                FakturyZaliczkowe.Edytuj(guid);
                return;
            }
            if (rodzajDokumentu == "FSK")
            {
                FakturyKoncowe.Edytuj(guid);
                return;
            }
        }

        /// <inheritdoc />
        protected override IEnumerable<string> PobierzKolumnyIdentyfikujaceDokument()
        {
            // The long name is the same column key that both orderings in GetOrderedColumnHeaders
            // rank at position 2.
            return new string[] { "CPV/GP", "Po³o¿enie na terytorium kraju w rozumieniu przepisów o VAT okreœlone za pomoc¹ kodu" };
        }

        /// <inheritdoc />
        protected override IEnumerable<string> PobierzKolumnyLp()
        {
            // "Kod_CN" is also ranked 1 in both column orderings above.
            return new string[] { "Kod_CN", "Kod procedury" };
        }

        /// <inheritdoc />
        protected override string PobierzNazwe(IJpkElement element)
        {
            // Falls back to the raw element name, so only the keys of nazwyWyswietlane are
            // relabelled. For example, "P_12" becomes "P_12-P_13" and "P_14" stays "P_14".
            string name = element.Name;

            if (!nazwyWyswietlane.ContainsKey(name))
            {
                return name;
            }

            return nazwyWyswietlane[name];
        }

        /// <inheritdoc />
        protected override string PobierzNazweKolumny(string nazwa)
        {
            // Same lookup as PobierzNazwe, but for a bare column name.
            if (!nazwyWyswietlane.ContainsKey(nazwa))
            {
                return nazwa;
            }

            return nazwyWyswietlane[nazwa];
        }

        /// <inheritdoc />
        protected override void PrzeliczSumyKontrolne()
        {
            // Recomputes the checksums inside dokumentJpk.
            dokumentJpk.CalculateChecksums();
        }

        /// <inheritdoc />
        protected override bool ShouldDisplaySummary(string columnName)
        {
            // Exact, case-sensitive membership test against kolumnyZSumami.
            return kolumnyZSumami.Contains(columnName);
        }

        /// <summary>
        /// Wczytuje dane do formatki za pomoc¹ parametrów JPK.
        /// </summary>
        /// <param name="parametry">Parametry JPK.</param>
        public void WczytajRejestr(ParametryJPK parametry)
        {
            // The currency comes from the filter, and the file name, kind, entity and period come
            // from the parameters. All of them go onto the stored record before WczytajDokument
            // hands that record to the base form.
            GetCurrentDocument().Dokument.Waluta      = parametry.Filtr.Waluta;
            
            Plik                       = parametry.Plik;
            Rodzaj                     = parametry.RodzajDokumentu;
            GetCurrentDocument().Dokument.IDPodmiotu  = parametry.IDPodmiotu;
            GetCurrentDocument().Dokument.DataOd      = parametry.DataOd;
            GetCurrentDocument().Dokument.DataDo      = parametry.DataDo;

            // The filter's range is overwritten with the parameter period. DateFrom then decides
            // which month's registers are read and the header month and year. For example, a
            // DataOd in month 5 gives Miesiac 5 and Kwartal 2.
            parametry.Filtr.DateFrom   = parametry.DataOd;
            parametry.Filtr.DateTo     = parametry.DataDo;
            WczytajDokument(GetCurrentDocument().Dokument);

            // Always a fresh model, so repeated calls do not carry over values from a previous
            // load.
            dokumentJpk           = new JpkV7KDocument();

            var jpkModel1 = Dane_z_rejestru_sprzedazy_Do_deklaracji(parametry.Filtr, parametry.UrzadSkarbowy);
            // The display names and checksums are applied after the model is loaded, so they cover
            // the rows just built from the registers.
            dokumentJpk.LoadModel(jpkModel1);
            dokumentJpk.LoadDisplayNames(nazwyWyswietlane);
            dokumentJpk.CalculateChecksums();

            // The two monthly document ids are kept on the model even when they are not positive
            // and no merge happens.
            dokumentJpk.JpkV7MMonth1Id = parametry.ParametryJpkV7K.JpkV7KMiesiac1;
            dokumentJpk.JpkV7MMonth2Id = parametry.ParametryJpkV7K.JpkV7KMiesiac2;

            // Both ids must be positive. The helper also rejects 0, but a negative id is stopped
            // only by this check.
            if(parametry.ParametryJpkV7K.JpkV7KMiesiac1 > 0 && parametry.ParametryJpkV7K.JpkV7KMiesiac2 > 0)
            {
                Dane_z_informacji_POPDEP_Do_deklaracji(dokumentJpk.JpkV7MMonth1Id.Value, dokumentJpk.JpkV7MMonth2Id.Value);
            }

            // Editors are built last, from the final state of dokumentJpk, including any merged
            // monthly data.
            CreateControls(dokumentJpk.Groups);
        }

        /// <summary>
        /// Loads two stored JPK documents by id and deserializes each one's Dane JSON as a
        /// JpkV7KDocument. Both are fed to ReloadDataFromVatRecords on the current model. If either
        /// id is 0 it returns without touching the model. The navigator is disposed when the using
        /// block ends.
        /// </summary>
        private void Dane_z_informacji_POPDEP_Do_deklaracji(int jpkV7MMonth1Id, int jpkV7MMonth2Id)
        {
            if (jpkV7MMonth1Id == 0 || jpkV7MMonth2Id == 0)
            {
                return;
            }

            using (NavBDDokumentyJPK nav = new NavBDDokumentyJPK())
            {
                var jpkMonth1Doc = CDokumentJPK.UtworzDokument(nav.DajDokument(jpkV7MMonth1Id));
                var jpkMonth2Doc = CDokumentJPK.UtworzDokument(nav.DajDokument(jpkV7MMonth2Id));

                JpkV7KDocument month1Jpk = JpkV7KDocument.FromJson(jpkMonth1Doc.Dane);
                JpkV7KDocument month2Jpk = JpkV7KDocument.FromJson(jpkMonth2Doc.Dane);

                dokumentJpk.ReloadDataFromVatRecords(month1Jpk, month2Jpk);
            }
        }

        private bool Czy_PrzynaleznoscSPV_P12(string PrzynaleznoscSPV_P12, string SprzedazDostawa)
        {
            // Splits the code list on commas and spaces, so "MPP, IMP" yields "MPP", "" and "IMP".
            // Each token is trimmed and compared whole and case-sensitively, so "IMP" matches
            // while "TT_D" does not match a token "TT_DX". The string must be non-null, because
            // Split is called on it directly.
            var przynaleznosc = PrzynaleznoscSPV_P12.Split(new[] { ',', ' ' });

            return przynaleznosc.Any(przynaleznoscSPV_P12 =>
            przynaleznoscSPV_P12.Trim() == SprzedazDostawa);
        }

        private bool Czy_PrzynaleznoscSPV_Zakup_P12(string PrzynaleznoscSPV, string ZakupDostawa)
        {
            // Same token test as Czy_PrzynaleznoscSPV_P12, used for the GTU code list. For
            // example, "GTU_01 GTU_12" sets GTU_01 and GTU_12 only.
            var przynaleznosc = PrzynaleznoscSPV.Split(new[] { ',', ' ' });

            return przynaleznosc.Any(przynaleznoscSPV =>
            przynaleznoscSPV.Trim() == ZakupDostawa);
        }

        private JpkV7K Dane_z_rejestru_sprzedazy_Do_deklaracji(CFiltrDokumentowSprzedazy filtr, string urzadSkarbowy)
        {
            // Purpose code "1", generation time now, and month and year taken from the filter's
            // DateFrom.
            JpkV7K jpk = new JpkV7K();
            jpk.Naglowek.CelZlozenia = "1";
            jpk.Naglowek.NazwaSystemu = "Dalbeno - Program FK/FA/Kadry";
            jpk.Naglowek.DataWytworzeniaJpk = DateTime.Now;
            jpk.Naglowek.Miesiac = filtr.DateFrom.Month;
            jpk.Naglowek.Rok = filtr.DateFrom.Year;
            // First throws InvalidOperationException when no tax office has exactly that name,
            // which aborts the whole load.
            jpk.Naglowek.UrzadSkarbowy = UrzadSkarbowy.Urzedy.First(_ => _.Nazwa == urzadSkarbowy);

            // The subject data comes from the cached entity given by the default-entity setting,
            // while the registers below are read for filtr.PodmiotID. The NIP is normalized before
            // storing.
            var podmiot = DatabaseCache.Cache.Podmioty.First(_ => _.ID == CCommonSettings.PodmiotDomyslny);
            jpk.Podmiot1.NIP = NIPNormalizuj(podmiot.Nip);
            jpk.Podmiot1.PelnaNazwa = podmiot.NazwaFirmyPelna;
            jpk.Podmiot1.CzyOsobaFizyczna = "1";
            jpk.Podmiot1.Email = podmiot.Email;
            jpk.Podmiot1.Telefon = podmiot.Telefon;

            jpk.Deklaracja.Pouczenia = "1";
            // Quarter from month with integer division: months 1–3 give 1, 4–6 give 2, and 12
            // gives (11 / 3) + 1 = 4.
            jpk.Kwartal = (jpk.Naglowek.Miesiac - 1) / 3 + 1;
            DodajWiersze(jpk, filtr);
            return jpk;
        }

        private void DodajWiersze(JpkV7K jpk, CFiltrDokumentowSprzedazy filtr)
        {
            // Sales rows are added before purchase rows, and each list is numbered from 1 on its
            // own.
            DodajSprzedaz(jpk, filtr);
            DodajZakup(jpk, filtr);
        }

        private void DodajZakup(JpkV7K jpk, CFiltrDokumentowSprzedazy filtr)
        {
            // When the month has no purchase register, no purchase rows are added and no error is
            // raised.
            if (RejestrZakupuVAT.IstniejeRejestr(filtr.PodmiotID, filtr.DateFrom.Year, filtr.DateFrom.Month) == false)
                return;

            var rejestrZakup = RejestrZakupuVAT.WczytajRejestr(filtr.PodmiotID, filtr.DateFrom.Year, filtr.DateFrom.Month);

            // Documents are loaded before the loop because the loop reads each position's
            // Dokument.
            rejestrZakup.WczytajDokumenty();

            var ordinalWiersza = 1;
            // Each position's document is cast to DokumentZakupuVAT. A document of another type
            // would throw InvalidCastException.
            foreach (var zakup in rejestrZakup.Pozycje.Select(_ => (DokumentZakupuVAT)_.Dokument))
            {
                var model = new JpkV7KZakupWiersz();
                // The row is added before it is filled. Since it is the same reference, the
                // assignments below show up in the list.
                jpk.WierszeZakupu.Add(model);

                // The identifier is the type code, a dot, and the GUID as 32 uppercase hex digits
                // without dashes. A null GUID leaves only the type code and the dot.
                model.DalbenoID = zakup.DokumentTyp + "." + zakup.DokumentGuid?.ToString("N").ToUpper();
                model.Lp = ordinalWiersza++;
                model.DataWplywu = zakup.DataOtrzymania;
                model.DataZakupu = zakup.DataDostawy;
                model.DowodZakupu = zakup.DokumentNumer;
                model.NazwaDostawcy = zakup.KontrahentNazwa;

                // The contractor tax number is split into a number and a country prefix.
                // "DE123456789" gives number "123456789" and code "DE". "1234567890" keeps the
                // whole number and gives a null code. "brak nr NIP" keeps that text as the number
                // with a null code.
                model.NrDostawcy = SeparujNrDostawcyIKodKraju_3(zakup.KontrahentNIP);
                model.KodKrajuNadaniaTIN = SeparujNrDostawcyIKodKraju_2(zakup.KontrahentNIP);
                // Each K pair filters the document positions by their JPK field code, then sums
                // net and VAT values in PLN. No matching positions give null in both, not 0. K_44
                // to K_47 take only the VAT sum.
                List<TransakcjaVAT> k_40 =  LownikTransakcjeVAT_12_13(zakup.Pozycje, "N1");
                model.K_40 = SumaDostawTowarowIUslug_12_13poz(k_40);
                model.K_41 = SumaVATDostawTowarowIUslug_12_13poz(k_40);
                List<TransakcjaVAT> k_42 = LownikTransakcjeVAT_12_13(zakup.Pozycje, "N2");
                model.K_42 = SumaDostawTowarowIUslug_12_13poz(k_42);
                model.K_43 = SumaVATDostawTowarowIUslug_12_13poz(k_42);
                model.K_44 = SumaVATDostawTowarowIUslug_12_13poz(LownikTransakcjeVAT_12_13(zakup.Pozycje, "N3"));
                model.K_45 = SumaVATDostawTowarowIUslug_12_13poz(LownikTransakcjeVAT_12_13(zakup.Pozycje, "N4"));
                model.K_46 = SumaVATDostawTowarowIUslug_12_13poz(LownikTransakcjeVAT_12_13(zakup.Pozycje, "N5"));
                model.K_47 = SumaVATDostawTowarowIUslug_12_13poz(LownikTransakcjeVAT_12_13(zakup.Pozycje, "I"));
                // Purchase procedure flags are whole-token matches against the document's
                // procedure code list.
                model.IMP = Czy_PrzynaleznoscSPV_P12(zakup.JPKKodyProcedur, "IMP");
                model.MPP = Czy_PrzynaleznoscSPV_P12(zakup.JPKKodyProcedur, "MPP");

                // The evidence marking is matched by Kod. When nothing matches, a new default
                // instance is used, so the property is never null.
                model.OznaczenieDowoduZakupu = OznaczenieDowoduZakupu.AllValues.FirstOrDefault(_ => _.Kod == zakup.JPKOznaczenieDowodu) ?? new OznaczenieDowoduZakupu();
            }
        }

        private void DodajSprzedaz(JpkV7K jpk, CFiltrDokumentowSprzedazy filtr)
        {
            if (RejestrSprzedazyVAT.IstniejeRejestr(filtr.PodmiotID, filtr.DateFrom.Year, filtr.DateFrom.Month) == false)
                return;

            var rejestrSprzedaz = RejestrSprzedazyVAT.WczytajRejestr(filtr.PodmiotID, filtr.DateFrom.Year, filtr.DateFrom.Month);

            rejestrSprzedaz.WczytajDokumenty();

            var number = 1;
            // Same pattern as the purchase loop: cast each position's document, add the row, then
            // fill it. Lp runs from 1 within the sales list.
            foreach (var sprzedaz in rejestrSprzedaz.Pozycje.Select(_ => (DokumentSprzedazyVAT)_.Dokument))
            {
                var model = new JpkV7KSprzedazWiersz();
                jpk.WierszeSprzedazy.Add(model);

                model.DalbenoID = sprzedaz.DokumentTyp + "." + sprzedaz.DokumentGuid?.ToString("N").ToUpper();
                model.Lp = number++;
                model.DataWystawienia = sprzedaz.DataWystawienia;
                // The sale date is left null when it equals the issue date. The comparison
                // includes the time part, so the same day with different times still stores the
                // delivery date.
                model.DataSprzedazy = sprzedaz.DataWystawienia == sprzedaz.DataDostawy ? null : (DateTime?) sprzedaz.DataDostawy;
                model.DowodSprzedazy = sprzedaz.DokumentNumer;
                model.NazwaKontrahenta = sprzedaz.KontrahentNazwa;

                model.NrKontrahenta = SeparujNrDostawcyIKodKraju_3(sprzedaz.KontrahentNIP);
                model.KodKrajuNadaniaTIN = SeparujNrDostawcyIKodKraju_2(sprzedaz.KontrahentNIP);
                
                // GTU flags come from the GTU code list, and the procedure flags below come from
                // the procedure list. Both helpers apply the same whole-token test.
                model.GTU_01 = Czy_PrzynaleznoscSPV_Zakup_P12(sprzedaz.JPKKodyGTU, "GTU_01");
                model.GTU_02 = Czy_PrzynaleznoscSPV_Zakup_P12(sprzedaz.JPKKodyGTU, "GTU_02");
                model.GTU_03 = Czy_PrzynaleznoscSPV_Zakup_P12(sprzedaz.JPKKodyGTU, "GTU_03");
                model.GTU_04 = Czy_PrzynaleznoscSPV_Zakup_P12(sprzedaz.JPKKodyGTU, "GTU_04");
                model.GTU_05 = Czy_PrzynaleznoscSPV_Zakup_P12(sprzedaz.JPKKodyGTU, "GTU_05");
                model.GTU_06 = Czy_PrzynaleznoscSPV_Zakup_P12(sprzedaz.JPKKodyGTU, "GTU_06");
                model.GTU_07 = Czy_PrzynaleznoscSPV_Zakup_P12(sprzedaz.JPKKodyGTU, "GTU_07");
                model.GTU_08 = Czy_PrzynaleznoscSPV_Zakup_P12(sprzedaz.JPKKodyGTU, "GTU_08");
                model.GTU_09 = Czy_PrzynaleznoscSPV_Zakup_P12(sprzedaz.JPKKodyGTU, "GTU_09");
                model.GTU_10 = Czy_PrzynaleznoscSPV_Zakup_P12(sprzedaz.JPKKodyGTU, "GTU_10");
                model.GTU_11 = Czy_PrzynaleznoscSPV_Zakup_P12(sprzedaz.JPKKodyGTU, "GTU_11");
                model.GTU_12 = Czy_PrzynaleznoscSPV_Zakup_P12(sprzedaz.JPKKodyGTU, "GTU_12");
                model.GTU_13 = Czy_PrzynaleznoscSPV_Zakup_P12(sprzedaz.JPKKodyGTU, "GTU_13");
                model.SW = Czy_PrzynaleznoscSPV_P12(sprzedaz.JPKKodyProcedur, "SW");
                model.EE = Czy_PrzynaleznoscSPV_P12(sprzedaz.JPKKodyProcedur, "EE");
                model.TP = Czy_PrzynaleznoscSPV_P12(sprzedaz.JPKKodyProcedur, "TP");
                model.TT_WNT = Czy_PrzynaleznoscSPV_P12(sprzedaz.JPKKodyProcedur, "TT_WNT");
                model.TT_D = Czy_PrzynaleznoscSPV_P12(sprzedaz.JPKKodyProcedur, "TT_D");
                model.MR_T = Czy_PrzynaleznoscSPV_P12(sprzedaz.JPKKodyProcedur, "MR_T");
                model.MR_UZ = Czy_PrzynaleznoscSPV_P12(sprzedaz.JPKKodyProcedur, "MR_UZ");
                model.I_42 = Czy_PrzynaleznoscSPV_P12(sprzedaz.JPKKodyProcedur, "I_42");
                model.I_63 = Czy_PrzynaleznoscSPV_P12(sprzedaz.JPKKodyProcedur, "I_63");
                model.B_SPV = Czy_PrzynaleznoscSPV_P12(sprzedaz.JPKKodyProcedur, "B_SPV");
                model.B_SPV_DOSTAWA = Czy_PrzynaleznoscSPV_P12(sprzedaz.JPKKodyProcedur, "B_SPV_DOSTAWA");
                model.B_MPV_PROWIZJA = Czy_PrzynaleznoscSPV_P12(sprzedaz.JPKKodyProcedur, "B_MPV_PROWIZJA");
                model.MPP = Czy_PrzynaleznoscSPV_P12(sprzedaz.JPKKodyProcedur, "MPP");
                // As with purchases, an unmatched marking code yields a default instance instead
                // of null.
                model.OznaczenieDowoduSprzedazy = OznaczenieDowoduSprzedazy.AllValues.FirstOrDefault(_ => _.Kod == sprzedaz.JPKOznaczenieDowodu) ?? new OznaczenieDowoduSprzedazy();

                // K_12 is computed before K_11, and K_14 before K_13, because K_11 and K_13 add
                // those values in.
                model.K_10 = SumaDostawTowarowIUslug_12_13poz(LownikTransakcjeVAT_12_13(sprzedaz.Pozycje, "GTU_12"));
                model.K_12 = SumaDostawTowarowIUslug_12_13poz(LownikTransakcjeVAT_12_13(sprzedaz.Pozycje, "WSTO_EE"));
                // The code string includes literal double quotes and must match TransakcjaPoleJPK
                // exactly. For example, a quoted-code net sum of 50 and K_12 = 100 give K_11 =
                // 150, null and 100 give 100, and null and null give null.
                model.K_11 = SumSilniki(SumaDostawTowarowIUslug_12_13poz(LownikTransakcjeVAT_12_13(sprzedaz.Pozycje, "\"7 ust. 2\"")), model.K_12);
                model.K_14 = SumaDostawTowarowIUslug_12_13poz(LownikTransakcjeVAT_12_13(sprzedaz.Pozycje, "WSI"));
                model.K_13 = SumSilniki(SumaDostawTowarowIUslug_12_13poz(LownikTransakcjeVAT_12_13(sprzedaz.Pozycje, "\"17 ust. 1 pkt 7\"")), model.K_14);
                // Codes used as a pair yield both a net sum and a VAT sum from the same filtered
                // list, so the list is built once.
                List<TransakcjaVAT> K_15 = LownikTransakcjeVAT_12_13(sprzedaz.Pozycje, "\"17 ust. 1 pkt 8\"");
                model.K_15 = SumaDostawTowarowIUslug_12_13poz(K_15);
                model.K_16 = SumaVATDostawTowarowIUslug_12_13poz(K_15);
                List<TransakcjaVAT> K_17 = LownikTransakcjeVAT_12_13(sprzedaz.Pozycje, "TP");
                model.K_17 = SumaDostawTowarowIUslug_12_13poz(K_17);
                model.K_18 = SumaVATDostawTowarowIUslug_12_13poz(K_17);
                List<TransakcjaVAT> K_19 = LownikTransakcjeVAT_12_13(sprzedaz.Pozycje, "WT");
                model.K_19 = SumaDostawTowarowIUslug_12_13poz(K_19);
                model.K_20 = SumaVATDostawTowarowIUslug_12_13poz(K_19);

                // These two codes contribute only a net sum.
                model.K_21 = SumaDostawTowarowIUslug_12_13poz(LownikTransakcjeVAT_12_13(sprzedaz.Pozycje, "MR_T"));
                model.K_22 = SumaDostawTowarowIUslug_12_13poz(LownikTransakcjeVAT_12_13(sprzedaz.Pozycje, "MR_UZ"));

                List<TransakcjaVAT> K_23 = LownikTransakcjeVAT_12_13(sprzedaz.Pozycje, "I_42");
                model.K_23 = SumaDostawTowarowIUslug_12_13poz(K_23);
                model.K_24 = SumaVATDostawTowarowIUslug_12_13poz(K_23);
                List<TransakcjaVAT> K_25 = LownikTransakcjeVAT_12_13(sprzedaz.Pozycje, "I_63");
                model.K_25 = SumaDostawTowarowIUslug_12_13poz(K_25);
                model.K_26 = SumaVATDostawTowarowIUslug_12_13poz(K_25);
                List<TransakcjaVAT> K_27 = LownikTransakcjeVAT_12_13(sprzedaz.Pozycje, "B_SPV");
                model.K_27 = SumaDostawTowarowIUslug_12_13poz(K_27);
                model.K_28 = SumaVATDostawTowarowIUslug_12_13poz(K_27);
                List<TransakcjaVAT> K_29 = LownikTransakcjeVAT_12_13(sprzedaz.Pozycje, "B_SPV_DOSTAWA");
                model.K_29 = SumaDostawTowarowIUslug_12_13poz(K_29);
                model.K_30 = SumaVATDostawTowarowIUslug_12_13poz(K_29);
                List<TransakcjaVAT> K_31 = LownikTransakcjeVAT_12_13(sprzedaz.Pozycje, "B_MPV_PROWIZJA");
                model.K_31 = SumaDostawTowarowIUslug_12_13poz(K_31);
                model.K_32 = SumaVATDostawTowarowIUslug_12_13poz(K_31);
            }
        }

        private List<TransakcjaVAT> LownikTransakcjeVAT_12_13(List<TransakcjaVAT> transakcjeVAT, string OznKodow)
        {
            // Exact, case-sensitive equality on TransakcjaPoleJPK. A code that differs only in
            // quotes or case selects nothing.
            return transakcjeVAT.Where(_ => _.TransakcjaPoleJPK == OznKodow).ToList();
        }

        private decimal? SumaDostawTowarowIUslug_12_13poz(List<TransakcjaVAT> transakcjeVAT)
        {
            // Null marks that no position carries this code, which keeps it apart from a real zero
            // total. For example, positions of 100 and -100 return 0, not null.
            if (transakcjeVAT.Count == 0)
            {
                return null;
            }
            else
            {
                return transakcjeVAT.Sum(pozycja => pozycja.WartoscNettoPLN);
            }
        }

        private decimal? SumaVATDostawTowarowIUslug_12_13poz(List<TransakcjaVAT> transakcjeVAT)
        {
            // Same null-on-empty rule as the net sum, applied to WartoscVatPLN.
            if (transakcjeVAT.Count == 0)
            {
                return null;
            }
            else
            {
                return transakcjeVAT.Sum(pozycja => pozycja.WartoscVatPLN);
            }
        }

        private string SeparujNrDostawcyIKodKraju_2(string wymaganyString)
        {
            // Both placeholder texts are compared case-insensitively and yield no country code.
            if (string.Equals(wymaganyString, "brak", StringComparison.InvariantCultureIgnoreCase) ||
                string.Equals(wymaganyString, "brak nr NIP", StringComparison.InvariantCultureIgnoreCase))
            {
                return null;
            }

            // A country code is the first two characters when both are letters. char.IsLetter
            // accepts any Unicode letter in either case, so "de123" gives "de". Null, empty or
            // one-character input gives null.
            if (!string.IsNullOrEmpty(wymaganyString) && wymaganyString.Length >= 2 &&
                char.IsLetter(wymaganyString[0]) && char.IsLetter(wymaganyString[1]))
            {
                return wymaganyString.Substring(0, 2);
            }
            else
            {
                return null;
            }
        }

        private string SeparujNrDostawcyIKodKraju_3(string wymaganyString)
        {
            // This placeholder is returned as is, so the number field keeps the text while the
            // country code from the _2 variant is null.
            if (string.Equals(wymaganyString, "brak nr NIP", StringComparison.InvariantCultureIgnoreCase))
            {
                return wymaganyString;
            }

            // When the string starts with two letters, they are cut off and the rest is trimmed:
            // "PL 1234567890" becomes "1234567890". Otherwise the input is returned unchanged,
            // including null.
            if (!string.IsNullOrEmpty(wymaganyString) && wymaganyString.Length >= 2 &&
                char.IsLetter(wymaganyString[0]) && char.IsLetter(wymaganyString[1]))
            {
                return wymaganyString.Substring(2).Trim();
            }
            else
            {
                return wymaganyString;
            }
        }

        private decimal? SumSilniki(decimal? suma_SumMarza, decimal? suma_pozostale)
        {
            // Null-aware addition: the result is null only when both inputs are null, and
            // otherwise the missing side counts as zero. For example, null and 7 give 7, and 5 and
            // 7 give 12.
            if (suma_SumMarza == null && suma_pozostale == null)
            {
                return null;
            }
            else if (suma_SumMarza == null && suma_pozostale != null)
            {
                return suma_pozostale;
            }
            else if (suma_SumMarza != null && suma_pozostale == null)
            {
                return suma_SumMarza;
            }
            else
            {
                var sumSilniki = suma_SumMarza.Value + suma_pozostale.Value;

                return sumSilniki;
            }
        }

        private void FEdycjaJpkV7K_1_FormClosing(int id)
        {
            // Reads the stored record by id, sets the kind and file name from it, and hands it to
            // the base form before the model is built.
            SetCurrentDocument(DokumentJPK.WczytajDokument(id));
            Rodzaj = GetCurrentDocument().Dokument.RodzajDokumentu;
            Plik   = GetCurrentDocument().Dokument.Nazwa;
            WczytajDokument(GetCurrentDocument().Dokument);

            // The model is rebuilt from the record's Dane JSON, and the same display-name map as
            // for a new document is applied so labels match in both paths.
            dokumentJpk         = JpkV7KDocument.FromJson(GetCurrentDocument().Dokument.Dane);
            dokumentJpk.LoadDisplayNames(nazwyWyswietlane);

        }

        private void ZapiszPozycjePrzedZamknieciem()
        {
            // Stamps modifier user and time and sets Wersja to "1" on every save. The creation
            // date set in OnDocumentNew is replaced by the header field P_6.
            GetCurrentDocument().Dokument.RodzajDokumentu = DataGettingHelper.ToString(Rodzaj);
            GetCurrentDocument().Dokument.Nazwa           = Plik;
            GetCurrentDocument().Dokument.DMUserID        = CCommonSettings.CurrentUserProfile.Id;
            GetCurrentDocument().Dokument.DMUserName      = CCommonSettings.CurrentUserProfile.Nazwa;
            GetCurrentDocument().Dokument.DMDate          = DateTime.Now;
            GetCurrentDocument().Dokument.Wersja          = "1";

            GetCurrentDocument().Dokument.DataUtworzenia = DataGettingHelper.ToDateTime(dokumentJpk.Naglowek["P_6"].Value);

            // The period comes from the header values read into rok (from P_37N) and miesiac (from
            // P_40). DataOd is day 1 of that month, and DataDo is one month later minus one day.
            // Month 2 of a leap year ends on day 29, and month 12 rolls into the next year and
            // back to day 31. A month outside 1–12 makes the DateTime constructor throw, and the
            // save stops before anything is written.
            int rok   = DataGettingHelper.ToInt(dokumentJpk.Naglowek["P_37N"].Value);
            int miesiac = DataGettingHelper.ToInt(dokumentJpk.Naglowek["P_40"].Value);

            GetCurrentDocument().Dokument.DataOd = new DateTime(rok, miesiac, 1);
            GetCurrentDocument().Dokument.DataDo = new DateTime(rok, miesiac, 1).AddMonths(1).AddDays(-1);

            // The JSON is written last, so it reflects the model as edited, including any changes
            // made by the steps above.
            GetCurrentDocument().Dokument.Dane = dokumentJpk.ToJson();
        }

        private void ZapiszPolozenieOkna()
        {
            // Stored under the type name, the same key Inicjalizacja restores from.
            Registry.RegistryHelper.FormPositionSave(this, typeof(FEdycjaJpkV7K).Name);
        }

        /// <summary>
        /// Zwalnia zasoby formatki.
        /// </summary>
        /// <param name="disposing">Czy zwolniæ zasoby zarz¹dzane.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose() and the container
            // exists, then lets the base release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: loads the image list from resources, fixes the client size at 984×601
        /// and the minimum size at 900×640, centres the form on its parent, and wires FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEdycjaJpkV7M));
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FEdycjaJpkV7K
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(984, 601);
            this.MinimumSize = new System.Drawing.Size(900, 640);
            this.Name = "FEdycjaJpkV7K";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FEdycjaJpkV6K_1_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
