namespace Dalbeno.Jpk.Fa3.Model
{
    /// <summary>
    /// The tax rates section of the FA(3) model; JpkFa3 creates it, no caller reads a member of it.
    /// </summary>
    public class StawkiPodatku
    {
    }
}
