/*
 * Fluent setup of one field, with separate callbacks for its model side and its schema side, each
 * returning a configurator for chaining.
 */
namespace Dalbeno.Jpk.Common.Mapping.Configuration
{
	public interface IConfigureFieldMapper<TModel, TSchema>
	{
		IConfigureFieldMapper<TModel, TSchema> Model(System.Action<Model.IConfigureModelMapper<TModel>> configure);

		IConfigureFieldMapper<TModel, TSchema> Schema(System.Action<Schema.IConfigureSchemaMapper<TSchema>> configure);
	}
}
