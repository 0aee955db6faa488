using System;
using Dalbeno.Exporter.Configuration;
using Dalbeno.Exporter.DataWriters;

namespace Dalbeno.Exporter
{
    /// <summary>
    /// Fabryka Eksporterów. Jeśli nie używasz systemu DI, w stylu Spring.NET, tej fabryki użyj do skonfigurowania Eksportera
    /// </summary>
    public static class Configure
    {
        /// <summary>
        /// Tworzy wbudowany kontener DI i konfigurację Eksportera z domyślnymi ustawieniami.
        /// </summary>
        /// <typeparam name="TData">Typ danych, które obsługuje Eksporter.</typeparam>
        /// <param name="configure">null</param>
        /// <returns>Zwraca skonfigurowany Eksporter, który możliwy jest do przetwarzania danych na pliki za pomocą zarejestrowanych DataWriterów wg. wskazanego formatu</returns>
        [Obsolete("Please use ConfigureExporter.Of<T>().")]
        public static IExporter<TData> Exporter<TData>(Action<IConfigureExporter<TData>> configure = null)
        {
            // Activator.CreateInstance needs a public parameterless constructor on each writer
            // type unless configure replaces the factory.
            var builder = new ExporterBuilder<TData>(Activator.CreateInstance);

            // Built-in writers are registered before configure runs, so configure registering one
            // of their formats again throws on the duplicate key.
            builder.RegisterDataWriters(select => select.FromAssemblyOf<FormatDescription>());

            if (configure != null)
                configure(builder);

            return builder.Build();
        }
    }

    /// <summary>
    /// Fabryka Eksporterów. Jeśli nie używasz systemu DI, w stylu Spring.NET, tej fabryki użyj do skonfigurowania Eksportera
    /// </summary>
    public static class ConfigureExporter
    {
        ///<summary>
        /// Tworzy wbudowany kontener DI i konfigurację Eksportera na podstawie sparametryzowanego delegata <paramref name="configure"/>
        /// </summary>
        /// <typeparam name="TData">Typ danych, które obsługuje Eksporter.</typeparam>
        /// <param name="configure">null</param>
        /// <returns>Zwraca skonfigurowany Eksporter</returns>
        public static IExporter<TData> Of<TData>(Action<IConfigureExporter<TData>> configure)
        {
            var builder = new ExporterBuilder<TData>(Activator.CreateInstance);

            // With null, nothing is registered and the exporter has no formats.
            if (configure != null)
                configure(builder);

            return builder.Build();
        }

        ///<summary>
        /// Tworzy wbudowany kontener DI i konfigurację Eksportera z domyślnymi ustawieniami.
        /// </summary>
        /// <typeparam name="TData">Typ danych, które obsługuje Eksporter.</typeparam>
        /// <returns>Zwraca skonfigurowany Eksporter, który możliwy jest do przetwarzania danych na pliki za pomocą zarejestrowanych DataWriterów wg. wskazanego formatu</returns>
        public static IExporter<TData> Of<TData>()
        {
            var builder = new ExporterBuilder<TData>(Activator.CreateInstance);

            // Registers every attributed writer in this library that handles TData; a type
            // argument with no matching writers yields an exporter with no formats.
            builder.RegisterDataWriters(select => select.FromAssemblyOf<FormatDescription>());

            return builder.Build();
        }
    }
}
