using BaseClasses.Models;
using Newtonsoft.Json;

namespace FormEditCommon
{
    /// <summary>
    /// The extra fields' layout the panel of FDokumentWydania / FDokumentPrzyjecia last reported,
    /// as JSON, for the document editor to keep with its document.
    /// </summary>
    public class DodatkoweWartosciDokumentu
    {
        public string DodatkoweWartosci { get; set; }
    }

    public static class DodatkowePolaModelExtensions
    {
        public static string ToJsonString(this DodatkowePolaModel model)
        {
            return JsonConvert.SerializeObject(model);
        }
    }

    internal static class Translations
    {
        public const string DefaultCustomFieldsTabName = "Dodatkowe pola";
    }
}
