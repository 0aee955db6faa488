namespace Dalbeno.Jpk.Common.Mapping.Converters
{
    /// <summary>
    /// Converts between a schema property value and the value a document field shows.
    /// </summary>
    public interface IValueConverter<T>
    {
        object ConvertToDisplayValue(T value);

        T ConvertFromDisplayValue(object displayValue);
    }
}
