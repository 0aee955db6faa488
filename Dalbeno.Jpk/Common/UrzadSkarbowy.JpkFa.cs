namespace Dalbeno.Jpk.Common
{
    public partial class UrzadSkarbowy
    {
        /// <summary>
        /// The office's code (Kod), under the name the JPK_FA editor looks offices up by.
        /// </summary>
        public string KodUrzedu
        {
            get { return Kod; }
        }
    }
}
