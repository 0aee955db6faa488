/*
 * Contract for a writer that serializes data to a stream and reports validation messages.
 */
using System.IO;

namespace Dalbeno.Exporter.DataWriters
{
    public interface IDataWriter<in TData>
    {
        void Write(TData data, Stream output);

        string[] Validate(TData data);
    }
}
