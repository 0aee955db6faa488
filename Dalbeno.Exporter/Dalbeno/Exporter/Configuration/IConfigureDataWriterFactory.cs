/*
 * Interfaces for a fluent setup of an exporter for one data type. Writers are registered by
 * format, either as a type, as a ready instance, or through a selector that names assemblies. Each
 * registration returns IConfigureExporter, so calls can be chained. That interface adds
 * SetInstanceFactory, which returns the narrower factory interface.
 */
using System.Reflection;
using Dalbeno.Exporter.DataWriters;

namespace Dalbeno.Exporter.Configuration
{
    public interface IConfigureDataWriterFactory<out TData>
    {
        IConfigureExporter<TData> RegisterDataWriter(FormatDescription format, System.Type dataWriterType);
        IConfigureExporter<TData> RegisterDataWriter(FormatDescription format, IDataWriter<TData> dataWriter);
        IConfigureExporter<TData> RegisterDataWriters(System.Action<ISelectDataWriters> from);
    }

    public interface IConfigureExporter<out TData> : IConfigureDataWriterFactory<TData>
    {
        /// <summary>
        /// The function maps a writer type to an object. Once it is set, the chain continues only
        /// with the registration calls, because SetInstanceFactory returns the narrower interface.
        /// </summary>
        IConfigureDataWriterFactory<TData> SetInstanceFactory(System.Func<System.Type, object> instanceFactory);
    }

    public interface ISelectDataWriters
    {
        void FromAssemblyOf(System.Type type);
        void FromAssemblyOf<T>();

        void FromAssemblies(params Assembly[] assemblies);
    }
}
