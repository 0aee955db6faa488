/*
 * Resolves a data writer for a chosen export format and routes export and validation calls to it.
 * Each format maps to a factory that is invoked on every request. The factory's result is cast to
 * the writer type for the data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dalbeno.Exporter;
using Dalbeno.Exporter.DataWriters;

static class EnumExtensions
{
    /// <summary>
    /// Null or empty input yields the default. A non-empty string that Enum.TryParse rejects throws
    /// FormatException rather than falling back.
    /// </summary>
    public static T ParseEnumOrDefault<T>(this string str, T defaultValue) where T : struct
    {
        if (string.IsNullOrEmpty(str))
            return defaultValue;
        T result;
        if (!Enum.TryParse(str, out result))
            throw new FormatException(string.Format("Invalid value '{0}' for enum '{1}'", str, typeof(T)));
        return result;
    }
}

sealed class WriterResolver<T>
{
    readonly Dictionary<FormatDescription, Func<object>> _exporters;
    internal WriterResolver(Dictionary<FormatDescription, Func<object>> exporters)
    {
        _exporters = exporters;
    }

    internal IDataWriter<T> GetWriter(FormatDescription format)
    {
        // An unknown format throws KeyNotFoundException from the dictionary indexer, and a factory
        // returning another type fails the cast.
        return (IDataWriter<T>)_exporters[format]();
    }

    internal FormatDescription[] GetFormats()
    {
        return _exporters.Keys.ToArray();
    }
}

sealed class ExporterService<T> : IExporter<T>
{
    readonly WriterResolver<T> _writerResolver;

    internal ExporterService(WriterResolver<T> writerResolver)
    {
        _writerResolver = writerResolver;
    }

    #region IExporter
    public FormatDescription[] Formats { get { return _writerResolver.GetFormats(); } }

    public void Export(T data, FormatDescription format, Stream output)
    {
        _writerResolver.GetWriter(format).Write(data, output);
    }

    public string[] Validate(T data, FormatDescription format)
    {
        return _writerResolver.GetWriter(format).Validate(data);
    }
    #endregion

}
