namespace Dalbeno.Jpk.Common.Mapping.Configuration.Model
{
    /// <summary>
    /// One model property read into a document field.
    /// </summary>
    public interface IConfigurePropertyModelMapper<in TModel, TProperty>
    {
    }
}
