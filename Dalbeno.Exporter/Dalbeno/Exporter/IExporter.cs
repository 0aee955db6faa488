/*
 * Exports data in a chosen format from Formats, and validates data against that format.
 */
using System.IO;

namespace Dalbeno.Exporter
{
    public interface IExporter<in TData>
    {
        FormatDescription[] Formats { get; }
        void Export(TData data, FormatDescription format, Stream output);
        string[] Validate(TData data, FormatDescription format);
    }
}
