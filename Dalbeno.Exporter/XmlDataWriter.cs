/*
 * Builds a TU document object from the data and serializes it to the stream with XmlSerializer;
 * derived writers supply building and validation.
 */
using Dalbeno.Exporter.DataWriters;
using System.IO;
using System.Xml.Serialization;

internal abstract class XmlDataWriter<T, TU> : IDataWriter<T>
{
    public virtual void Write(T faktura, Stream outputStream)
    {
        var serializer = new XmlSerializer(typeof(TU));
        serializer.Serialize(outputStream, BuildDocument(faktura));
    }

    protected abstract TU BuildDocument(T faktura);

    public abstract string[] Validate(T faktura);
}
