/*
 * Turns the stored extra-field setup of one document type into the text of a script. The fields
 * are read and converted to a model, and each becomes a named editor on a single tab of a
 * CustomFieldsDefinition. List fields also become resource definitions, with one value per list
 * item. Each stored per-document value set is deserialized from XML by WartosciDokumentu into
 * DodatkowePoleWartosc items and adds one line per usable value. Value lines refer to fields by
 * the generated control name, not the stored Nazwa. For each list field its value lines come
 * first, then its resource line; the definition line follows, then the document value lines.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Models;
using CommonClasses;
using DatabaseLibraries.DatabaseObjectProvider.AdmDodatkowePola;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.Helpers;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using Newtonsoft.Json;
using CommonClasses.Zasoby;
using CommonClasses.PolaDodatkowe.Definitions;
using CommonClasses.Helpers;

internal sealed partial class DodatkowePolaEksport
{
    /// <summary>
    /// Name/value pair as it appears in the stored XML; DataContractSerializer matches elements
    /// against the empty namespace and the fixed contract name, so renaming the class does not
    /// change the format.
    /// </summary>
    [DataContract(Namespace = "", Name = "DodatkowePoleWartosc")]
    internal class DodatkowePoleWartosc
    {
        [DataMember]
        public string Nazwa { get; set; }
        /// <summary>
        /// Typed as object; the export only uses it through ToString, DataGettingHelper and
        /// SafeToBool.
        /// </summary>
        [DataMember]
        public object Wartosc { get; set; }
    }

    /// <summary>
    /// Pairs a document Guid with the field values parsed from its XML. Parsing happens once, in
    /// the constructor, so malformed XML throws there rather than in GetWartosci.
    /// </summary>
    internal sealed class WartosciDokumentu
    {
        private readonly Guid guid;

        private readonly List<DodatkowePoleWartosc> wartosci;

        public WartosciDokumentu(Guid guid, string xml)
        {
            this.guid = guid;
            wartosci = Deserializuj(xml);
        }

        public Guid GetGuid()
        {
            return guid;
        }

        /// <summary>
        /// Builds a new list on each call; the constructor keeps the one it gets, and GetWartosci
        /// hands out that same list, not a copy.
        /// </summary>
        public List<DodatkowePoleWartosc> Deserializuj(string xml)
        {
            MemoryStream memoryStream = new MemoryStream();
            try
            {
                // The string is encoded as UTF-16 little-endian bytes (Encoding.Unicode) before it
                // reaches the serializer.
                byte[] bytes = Encoding.Unicode.GetBytes(xml);
                memoryStream.Write(bytes, 0, bytes.Length);
                // Rewinding is required: after Write the position is at the end of the stream, and
                // ReadObject would find no data.
                memoryStream.Position = 0L;
                return (List<DodatkowePoleWartosc>)new DataContractSerializer(typeof(List<DodatkowePoleWartosc>)).ReadObject(memoryStream);
            }
            finally
            {
                ((IDisposable)memoryStream).Dispose();
            }
        }

        public List<DodatkowePoleWartosc> GetWartosci()
        {
            return wartosci;
        }
    }

    public DodatkowePolaEksport()
    {
    }

    /// <summary>
    /// Returns null when nothing is loaded for the document's RodzajDokumentu or its field set is
    /// not valid; otherwise returns text that always holds at least the definition line.
    /// </summary>
    public static string GenerujSkrypt(SqlCommand sqlCommand, PolaDodatkoweTypDokumentu typDokumentu)
    {
        DodatkowePola dodatkowePola = DodatkowePola.Wczytaj(typDokumentu.RodzajDokumentu);
        if (dodatkowePola == null || !dodatkowePola.Dokument.Pola.IsValid())
        {
            return null;
        }

        StringBuilder stringBuilder = new StringBuilder();
        DodatkowePolaModel dodatkowePolaModel = DodatkowePolaHelper.ToModel(dodatkowePola);
        CustomFieldsDefinition customFieldsDefinition = new CustomFieldsDefinition();
        // Every field goes onto this one tab, labelled with the model's NazwaZakladki.
        TabPageInfo tabPageInfo = new TabPageInfo
        {
            Description = dodatkowePolaModel.NazwaZakladki
        };
        customFieldsDefinition.SetTabPages(new List<TabPageInfo> { tabPageInfo });
        // Maps each stored field name to its generated control name, which the value lines use
        // later; zasoby maps the control names of list fields to their resources.
        Dictionary<string, string> nazwyKontrolek = new Dictionary<string, string>();
        Dictionary<string, ResourceModel> zasoby = new Dictionary<string, ResourceModel>();
        foreach (DodatkowePoleOpis pole in dodatkowePolaModel.Pola)
        {
            // The name is taken before the kind is checked, so a field of an unhandled kind still
            // uses up a name and an entry. A repeated Nazwa makes Add throw ArgumentException.
            string nazwaKontrolki = customFieldsDefinition.GenerateNextName();
            nazwyKontrolek.Add(pole.Nazwa, nazwaKontrolki);
            if (pole.Rodzaj == DodatkowePoleRodzaj.Tekst)
            {
                tabPageInfo.Controls.Add(new EditorInfo
                {
                    Name = nazwaKontrolki,
                    Description = pole.Etykieta,
                    EditorType = EditorType.TextEditor
                });
            }
            else if (pole.Rodzaj == DodatkowePoleRodzaj.Memo)
            {
                tabPageInfo.Controls.Add(new EditorInfo
                {
                    Name = nazwaKontrolki,
                    Description = pole.Etykieta,
                    EditorType = EditorType.NotesEditor
                });
            }
            else if (pole.Rodzaj == DodatkowePoleRodzaj.Data)
            {
                tabPageInfo.Controls.Add(new EditorInfo
                {
                    Name = nazwaKontrolki,
                    Description = pole.Etykieta,
                    EditorType = EditorType.DateEditor
                });
            }
            else if (pole.Rodzaj == DodatkowePoleRodzaj.Checkbox)
            {
                tabPageInfo.Controls.Add(new EditorInfo
                {
                    Name = nazwaKontrolki,
                    Description = pole.Etykieta,
                    EditorType = EditorType.CheckEditor
                });
            }
            else
            {
                // A kind other than the five handled ones gets no editor and no resource; its
                // values later match no branch in the value loop and produce no line.
                if (pole.Rodzaj != DodatkowePoleRodzaj.Lista)
                {
                    continue;
                }
                // Each list field becomes its own resource with a fresh Guid and one text
                // property; because the Guids change on every run, two exports of the same setup
                // never give identical text.
                ResourceModel resourceModel = new ResourceModel(pole.Etykieta)
                {
                    Guid = Guid.NewGuid()
                };
                ResourcePropertyModel wlasciwosc = new ResourcePropertyModel(m.a(-601902821), ResourcePropertyType.Text);
                resourceModel.Properties.Add(wlasciwosc);
                zasoby.Add(nazwaKontrolki, resourceModel);
                // Items are split at commas and trimmed: 'Red, Blue' gives 'Red' and 'Blue', each
                // serialized as a one-entry JSON object keyed by the property name. A trailing
                // comma still yields an empty value.
                string[] wartosciListy = pole.ListaWartosci.Split(',');
                foreach (string wartoscListy in wartosciListy)
                {
                    string json = JsonConvert.SerializeObject(new Dictionary<string, string>
                    {
                        {
                            wlasciwosc.Name,
                            wartoscListy.Trim()
                        }
                    });
                    ResourceValueModel resourceValueModel = new ResourceValueModel(null, Guid.NewGuid(), resourceModel.Guid, json);
                    resourceModel.Values.Add(resourceValueModel);
                    // Each value line carries the value Guid, the parent resource Guid and the
                    // escaped JSON, and it is written before the resource's own line.
                    stringBuilder.AppendLine(m.a(-601902801) + string.Format(m.a(-601902735), resourceValueModel.Guid, resourceValueModel.ResourceDefinitionGuid, resourceValueModel.JsonValue.Escape()));
                }

                tabPageInfo.Controls.Add(new ResourceInfo
                {
                    Name = nazwaKontrolki,
                    Description = pole.Etykieta,
                    ResourceDefinitionGuid = resourceModel.Guid
                });
                // The resource line follows all of its values and carries the resource Guid, the
                // escaped name and the schema from ToJsonSchema.
                stringBuilder.AppendLine(m.a(-601902931) + string.Format(m.a(-601902735), resourceModel.Guid, resourceModel.Name.Escape(), resourceModel.ToJsonSchema()));
            }
        }

        string nazwaTypu = typDokumentu.Name.Escape();
        string definicjaJson = customFieldsDefinition.ToJson().Escape();
        // The definition JSON and the type name are escaped before being spliced in. This line
        // follows every resource line and precedes all value lines.
        stringBuilder.AppendLine(m.a(-601902849) + definicjaJson + m.a(-601903043) + nazwaTypu + m.a(-601903038));
        // ToList reads every WartosciDokumentu before any value line is written.
        foreach (WartosciDokumentu dokument in a(typDokumentu, sqlCommand).ToList())
        {
            foreach (DodatkowePoleWartosc poleWartosc in dokument.GetWartosci())
            {
                // Values whose Nazwa matches no field in the model are skipped.
                DodatkowePoleOpis dodatkowePoleOpis = dodatkowePolaModel.Pola.FirstOrDefault(opis => opis.Nazwa == poleWartosc.Nazwa);
                if (dodatkowePoleOpis == null)
                {
                    continue;
                }
                string nazwaPola = nazwyKontrolek[dodatkowePoleOpis.Nazwa].Escape();
                // The text, memo and list checks use this escaped, trimmed text; the date and
                // checkbox branches work from the raw value instead.
                string wartosc = poleWartosc.Wartosc.ToString().Escape().Trim();
                // Text fields produce a line only when the value is not empty or whitespace.
                if (dodatkowePoleOpis.Rodzaj == DodatkowePoleRodzaj.Tekst && !string.IsNullOrWhiteSpace(wartosc))
                {
                    stringBuilder.AppendLine(m.a(-601903019) + string.Format(m.a(-601903173), nazwaTypu, dokument.GetGuid(), nazwaPola, wartosc));
                    continue;
                }

                if (dodatkowePoleOpis.Rodzaj == DodatkowePoleRodzaj.Memo && !string.IsNullOrWhiteSpace(wartosc))
                {
                    // Memo text containing the tested string first goes through a replacement. It
                    // is then split at each '\n', joined with another string and wrapped on both
                    // sides by the same string Escape replaces. That form uses the template shared
                    // with checkbox lines; single-line memo text uses the plain text template.
                    if (wartosc.Contains(m.a(-601903132)))
                    {
                        string[] linie = wartosc.Replace(m.a(-601903108), m.a(-601903132)).Split('\n');
                        string wartoscWielowierszowa = m.a(-602255942) + string.Join(m.a(-601903113), linie) + m.a(-602255942);
                        stringBuilder.AppendLine(m.a(-601903019) + string.Format(m.a(-601903337), nazwaTypu, dokument.GetGuid(), nazwaPola, wartoscWielowierszowa));
                    }
                    else
                    {
                        stringBuilder.AppendLine(m.a(-601903019) + string.Format(m.a(-601903173), nazwaTypu, dokument.GetGuid(), nazwaPola, wartosc));
                    }

                    continue;
                }

                // The raw value is checked here, not the escaped one. If DateFromIntOrNull returns
                // null or throws, the field is skipped with no line.
                if (dodatkowePoleOpis.Rodzaj == DodatkowePoleRodzaj.Data && !string.IsNullOrWhiteSpace(poleWartosc.Wartosc.ToString()))
                {
                    try
                    {
                        object data = DataGettingHelper.DateFromIntOrNull(poleWartosc.Wartosc);
                        if (data != null)
                        {
                            stringBuilder.AppendLine(m.a(-601903290) + string.Format(m.a(-601903452), nazwaTypu, dokument.GetGuid(), nazwaPola, data));
                        }
                        continue;
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }

                if (dodatkowePoleOpis.Rodzaj == DodatkowePoleRodzaj.Checkbox)
                {
                    // There is no emptiness check here, so every checkbox value yields a line: 1
                    // when SafeToBool returns true, 0 otherwise.
                    int flaga = (DataGettingHelper.SafeToBool(poleWartosc.Wartosc, false) ? 1 : 0);
                    stringBuilder.AppendLine(m.a(-601903376) + string.Format(m.a(-601903337), nazwaTypu, dokument.GetGuid(), nazwaPola, flaga));
                    continue;
                }

                if (dodatkowePoleOpis.Rodzaj == DodatkowePoleRodzaj.Lista && !string.IsNullOrWhiteSpace(wartosc))
                {
                    // The trimmed stored value is wrapped as JSON under the resource's single
                    // property, in the same shape as the list items above, so 'Red ' gives the
                    // same object as the item 'Red'. Both the escaped JSON and the escaped plain
                    // text go into the line.
                    ResourceModel zasob = zasoby[nazwaPola];
                    string jsonWartosci = JsonConvert.SerializeObject(
                            new Dictionary<string, string>
                            {
                                {
                                    zasob.Properties.Single().Name,
                                    poleWartosc.Wartosc.ToString().Trim()
                                }
                            }).Escape();
                    stringBuilder.AppendLine(m.a(-601903533) + string.Format(m.a(-601903654), nazwaTypu, dokument.GetGuid(), nazwaPola, jsonWartosci, wartosc));
                }
            }
        }

        return stringBuilder.ToString();
    }
}
