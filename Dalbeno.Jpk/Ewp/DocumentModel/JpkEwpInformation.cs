using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Ewp.DocumentModel;

namespace Dalbeno.Jpk.Common.Information
{
    /// <summary>
    /// The names JpkEwpDocument is built under: its schema's namespace and root, and the keys and
    /// captions of its groups and sections.
    /// </summary>
    public static class JpkEwpInformation
    {
        public const string SchemaNamespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03097/";
        public const string SchemaExpectedRootXName = "{" + SchemaNamespace + "}JPK";

        public const string DaneOgolne = JpkEwpDocument.SectionGroupNames.DaneOgolne;
        public const string DaneOgolne_Name = "Dane ogólne";
        public const string EwidencjaPrzychodow = JpkEwpDocument.SectionGroupNames.EwidencjaPrzychodow;
        public const string EwidencjaPrzychodow_Name = "Ewidencja przychodów";

        public const string SectionNaglowek = JpkNaglowek.SectionName;
        public const string SectionPodmiot = JpkPodmiot1.SectionName;
        public const string EwpWiersz = JpkEwpDocument.SectionNames.EwpWiersz;
        public const string EwpWiersz_Name = "Wiersze ewidencji";
        public const string EwpCtrl = JpkEwpDocument.SectionNames.EwpCtrl;
        public const string EwpCtrl_Name = "Sumy kontrolne";
    }
}
