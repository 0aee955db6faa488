namespace Dalbeno.Jpk.Common.Mapping.Configuration
{
    /// <summary>
    /// Builds the mapper that a configuration describes; the configuration is read only when Build runs.
    /// </summary>
    public interface IBuilder<out T>
    {
        T Build();
    }
}
