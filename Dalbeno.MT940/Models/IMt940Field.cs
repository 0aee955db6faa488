/*
 * An MT940 field exposes its tag read-only and its source lines as a settable array.
 */
namespace Dalbeno.MT940.Models
{
    public interface IMt940Field
    {
        string FieldKey { get; }
        string[] RawLines { get; set; }
    }
}
