/*
 * Registers six table columns on the JpkFa4 document configurator. Each column ties one value of
 * every model invoice to one field of every schema invoice. Each Initialize method makes a single
 * Column call, and inside it a single Map call receives two delegates. The first delegate walks
 * the model from JpkFa4.Faktury into a property of each Faktura, and the second walks the schema
 * from JPK.Faktura into a P_ property of each JPKFaktura. Both paths are built with Expression
 * factory calls, so the mapper gets the same expression trees a lambda would give it. The two
 * country-code columns also add a Validate delegate that checks the text against the TKodyKrajowUE
 * member names.
 */
using System;
using System.Linq.Expressions;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Fa4.Model;
using Dalbeno.Jpk.Fa4.Schema;
namespace Dalbeno.Jpk.Fa4.DocumentModel
{
	internal sealed partial class JpkFa4DocumentConfigurator : JpkDocumentConfigurator<JpkFa4, JPK, JpkFa4Document>
	{
		/// <summary>
		/// Registers the seller country-code column. The model string Faktura.Sprzedawca.KodKrajuUE
		/// is paired with the enum-typed schema field JPKFaktura.P_4A. A validator flags any
		/// non-empty text that is not a member name of that enum.
		/// </summary>
		private void InitializeSprzedawca()
		{
			// Column hands in one configurator, and header, mapping and validation for this column
			// are all set on that same object inside the callback.
			Column(delegate(Dalbeno.Jpk.Common.DocumentModel.Configurators.ColumnConfigurator<Dalbeno.Jpk.Fa4.Model.JpkFa4, Dalbeno.Jpk.Fa4.Schema.JPK, Dalbeno.Jpk.Fa4.DocumentModel.JpkFa4Document> column)
			{
				column.Header("");
				// The first delegate describes where the value sits on the model and the second
				// where it sits on the schema object. Each uses ForEach to step from the root into
				// its invoice list before naming the per-invoice property.
				column.Map(delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkFa4> o)
				{
					// This is the parameter of the lambda instance => instance.Faktury. GetMethod
					// finds the getter by its accessor name with an empty parameter list. If the
					// name did not resolve, the null MethodInfo would make Expression.Property
					// throw as soon as this configuration runs.
					System.Linq.Expressions.ParameterExpression parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Model.JpkFa4), "instance");
					// ForEach takes the list path as Func<JpkFa4, IList<Faktura>>, so the getter
					// must return a type assignable to IList<Faktura> or Expression.Lambda rejects
					// the body. The returned arg configures the per-invoice property.
					Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureListModelMapper<Dalbeno.Jpk.Fa4.Model.JpkFa4, Dalbeno.Jpk.Fa4.Model.Faktura> arg = o.ForEach<Dalbeno.Jpk.Fa4.Model.Faktura>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Model.JpkFa4, System.Collections.Generic.IList<Dalbeno.Jpk.Fa4.Model.Faktura>>>(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Model.JpkFa4).GetMethod("get_Faktury", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
					// The inner lambda needs its own parameter, typed Faktura. Reassigning the
					// local leaves the ForEach lambda untouched, because that lambda already holds
					// the earlier JpkFa4 parameter object.
					parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Model.Faktura), "instance");
					// Two chained Property calls give instance => instance.Sprzedawca.KodKrajuUE,
					// a string read through the PodmiotNaFakturze object. The string type argument
					// must match that getter's return type, or Expression.Lambda throws.
					arg.Property<string>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Model.Faktura, string>>(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Model.Faktura).GetMethod("get_Sprzedawca", new System.Type[0])), typeof(Dalbeno.Jpk.Fa4.Model.PodmiotNaFakturze).GetMethod("get_KodKrajuUE", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
				}, delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<Dalbeno.Jpk.Fa4.Schema.JPK> o)
				{
					// The schema side mirrors the model side: the root is JPK, the list property
					// is Faktura, and the item type is JPKFaktura.
					System.Linq.Expressions.ParameterExpression parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Schema.JPK), "instance");
					Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureListSchemaMapper<Dalbeno.Jpk.Fa4.Schema.JPK, Dalbeno.Jpk.Fa4.Schema.JPKFaktura> arg = o.ForEach<Dalbeno.Jpk.Fa4.Schema.JPKFaktura>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Schema.JPK, System.Collections.Generic.IList<Dalbeno.Jpk.Fa4.Schema.JPKFaktura>>>(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Schema.JPK).GetMethod("get_Faktura", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
					// This is a fresh JPKFaktura parameter for the per-item lambda, for the same
					// reason as on the model side.
					parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Schema.JPKFaktura), "instance");
					// PropertyAsEnum comes from the mapping extensions. It binds this column to
					// P_4A, whose type is the TKodyKrajowUE enum rather than string. The root,
					// item and enum types are all passed as explicit type arguments.
					arg.PropertyAsEnum<Dalbeno.Jpk.Fa4.Schema.JPK, Dalbeno.Jpk.Fa4.Schema.JPKFaktura, Dalbeno.Jpk.Fa4.Schema.TKodyKrajowUE>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Schema.JPKFaktura, Dalbeno.Jpk.Fa4.Schema.TKodyKrajowUE>>(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Schema.JPKFaktura).GetMethod("get_P_4A", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
				});
				// The validator only ever calls SetError. It never alters the field value.
				column.Validate(delegate(Dalbeno.Jpk.Common.DocumentModel.Configurators.JpkTableFieldValidationContext<Dalbeno.Jpk.Fa4.Model.JpkFa4, Dalbeno.Jpk.Fa4.Schema.JPK, Dalbeno.Jpk.Fa4.DocumentModel.JpkFa4Document> o)
				{
					// The names are read on every call, so the allowed set always matches the
					// current members of TKodyKrajowUE.
					string[] names = System.Enum.GetNames(typeof(Dalbeno.Jpk.Fa4.Schema.TKodyKrajowUE));
					// The as cast turns any non-string value into null, and the check below treats
					// null like an empty field.
					var countryCode = o.Field.Value as string;
					// Null and empty text pass, so the field may be left blank. Any other text
					// must equal a member name exactly, compared ordinally and case-sensitively.
					// For example, if the enum had a member AB, the text ab or AB followed by a
					// space would be flagged.
					if (!string.IsNullOrEmpty(countryCode) && !System.Linq.Enumerable.Contains(names, countryCode))
					{
						// The message ends with every allowed name joined by a comma and a space.
						// With members AB and CD, for instance, the suffix would read AB, CD.
						o.SetError("Wartość nie jest jednym z dozwolonych wyliczeń: " + string.Join(", ", names));
					}
				});
			});
		}

		/// <summary>
		/// Registers a column pairing the model's Faktura.Sprzedawca.Nip with the schema string
		/// JPKFaktura.P_4B. No Validate call is made for this column.
		/// </summary>
		private void InitializeNabywca()
		{
			Column(delegate(Dalbeno.Jpk.Common.DocumentModel.Configurators.ColumnConfigurator<Dalbeno.Jpk.Fa4.Model.JpkFa4, Dalbeno.Jpk.Fa4.Schema.JPK, Dalbeno.Jpk.Fa4.DocumentModel.JpkFa4Document> column)
			{
				column.Header("");
				column.Map(delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkFa4> o)
				{
					System.Linq.Expressions.ParameterExpression parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Model.JpkFa4), "instance");
					// This is the same ForEach over JpkFa4.Faktury as in every column here. Each
					// column builds its own expression objects rather than sharing them.
					Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureListModelMapper<Dalbeno.Jpk.Fa4.Model.JpkFa4, Dalbeno.Jpk.Fa4.Model.Faktura> arg = o.ForEach<Dalbeno.Jpk.Fa4.Model.Faktura>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Model.JpkFa4, System.Collections.Generic.IList<Dalbeno.Jpk.Fa4.Model.Faktura>>>(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Model.JpkFa4).GetMethod("get_Faktury", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
					parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Model.Faktura), "instance");
					// The path is instance => instance.Sprzedawca.Nip. Both sides are string, so
					// the plain Property mapping is used and no enum type is involved.
					arg.Property<string>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Model.Faktura, string>>(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Model.Faktura).GetMethod("get_Sprzedawca", new System.Type[0])), typeof(Dalbeno.Jpk.Fa4.Model.PodmiotNaFakturze).GetMethod("get_Nip", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
				}, delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<Dalbeno.Jpk.Fa4.Schema.JPK> o)
				{
					System.Linq.Expressions.ParameterExpression parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Schema.JPK), "instance");
					Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureListSchemaMapper<Dalbeno.Jpk.Fa4.Schema.JPK, Dalbeno.Jpk.Fa4.Schema.JPKFaktura> arg = o.ForEach<Dalbeno.Jpk.Fa4.Schema.JPKFaktura>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Schema.JPK, System.Collections.Generic.IList<Dalbeno.Jpk.Fa4.Schema.JPKFaktura>>>(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Schema.JPK).GetMethod("get_Faktura", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
					parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Schema.JPKFaktura), "instance");
					// The schema target is P_4B on each JPKFaktura, typed string to match the
					// model side.
					arg.Property<string>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Schema.JPKFaktura, string>>(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Schema.JPKFaktura).GetMethod("get_P_4B", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
				});
			});
		}

		/// <summary>
		/// This has the same shape as the seller country-code column but reads
		/// Faktura.Nabywca.KodKrajuUE and targets the schema field P_5A. It carries the same
		/// enum-name validator.
		/// </summary>
		private void InitializeNabywca_1()
		{
			Column(delegate(Dalbeno.Jpk.Common.DocumentModel.Configurators.ColumnConfigurator<Dalbeno.Jpk.Fa4.Model.JpkFa4, Dalbeno.Jpk.Fa4.Schema.JPK, Dalbeno.Jpk.Fa4.DocumentModel.JpkFa4Document> column)
			{
				column.Header("");
				column.Map(delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkFa4> o)
				{
					System.Linq.Expressions.ParameterExpression parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Model.JpkFa4), "instance");
					Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureListModelMapper<Dalbeno.Jpk.Fa4.Model.JpkFa4, Dalbeno.Jpk.Fa4.Model.Faktura> arg = o.ForEach<Dalbeno.Jpk.Fa4.Model.Faktura>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Model.JpkFa4, System.Collections.Generic.IList<Dalbeno.Jpk.Fa4.Model.Faktura>>>(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Model.JpkFa4).GetMethod("get_Faktury", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
					parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Model.Faktura), "instance");
					// The path is instance => instance.Nabywca.KodKrajuUE, again through a
					// PodmiotNaFakturze, so Nabywca and Sprzedawca share the same property set.
					arg.Property<string>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Model.Faktura, string>>(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Model.Faktura).GetMethod("get_Nabywca", new System.Type[0])), typeof(Dalbeno.Jpk.Fa4.Model.PodmiotNaFakturze).GetMethod("get_KodKrajuUE", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
				}, delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<Dalbeno.Jpk.Fa4.Schema.JPK> o)
				{
					System.Linq.Expressions.ParameterExpression parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Schema.JPK), "instance");
					Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureListSchemaMapper<Dalbeno.Jpk.Fa4.Schema.JPK, Dalbeno.Jpk.Fa4.Schema.JPKFaktura> arg = o.ForEach<Dalbeno.Jpk.Fa4.Schema.JPKFaktura>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Schema.JPK, System.Collections.Generic.IList<Dalbeno.Jpk.Fa4.Schema.JPKFaktura>>>(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Schema.JPK).GetMethod("get_Faktura", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
					parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Schema.JPKFaktura), "instance");
					// P_5A is TKodyKrajowUE-typed like P_4A, so PropertyAsEnum is used with the
					// same type arguments.
					arg.PropertyAsEnum<Dalbeno.Jpk.Fa4.Schema.JPK, Dalbeno.Jpk.Fa4.Schema.JPKFaktura, Dalbeno.Jpk.Fa4.Schema.TKodyKrajowUE>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Schema.JPKFaktura, Dalbeno.Jpk.Fa4.Schema.TKodyKrajowUE>>(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Schema.JPKFaktura).GetMethod("get_P_5A", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
				});
				// This repeats the seller validator: blank or non-string values pass, and any
				// other text must match a TKodyKrajowUE member name exactly or it receives the
				// error listing all names.
				column.Validate(delegate(Dalbeno.Jpk.Common.DocumentModel.Configurators.JpkTableFieldValidationContext<Dalbeno.Jpk.Fa4.Model.JpkFa4, Dalbeno.Jpk.Fa4.Schema.JPK, Dalbeno.Jpk.Fa4.DocumentModel.JpkFa4Document> o)
				{
					string[] names = System.Enum.GetNames(typeof(Dalbeno.Jpk.Fa4.Schema.TKodyKrajowUE));
					var countryCode = o.Field.Value as string;
					if (!string.IsNullOrEmpty(countryCode) && !System.Linq.Enumerable.Contains(names, countryCode))
					{
						o.SetError("Wartość nie jest jednym z dozwolonych wyliczeń: " + string.Join(", ", names));
					}
				});
			});
		}

		/// <summary>
		/// Registers a column pairing the model's Faktura.Nabywca.Nip with the schema string
		/// JPKFaktura.P_5B, with no validator.
		/// </summary>
		private void InitializeNabywca_2()
		{
			Column(delegate(Dalbeno.Jpk.Common.DocumentModel.Configurators.ColumnConfigurator<Dalbeno.Jpk.Fa4.Model.JpkFa4, Dalbeno.Jpk.Fa4.Schema.JPK, Dalbeno.Jpk.Fa4.DocumentModel.JpkFa4Document> column)
			{
				column.Header("");
				column.Map(delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkFa4> o)
				{
					System.Linq.Expressions.ParameterExpression parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Model.JpkFa4), "instance");
					Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureListModelMapper<Dalbeno.Jpk.Fa4.Model.JpkFa4, Dalbeno.Jpk.Fa4.Model.Faktura> arg = o.ForEach<Dalbeno.Jpk.Fa4.Model.Faktura>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Model.JpkFa4, System.Collections.Generic.IList<Dalbeno.Jpk.Fa4.Model.Faktura>>>(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Model.JpkFa4).GetMethod("get_Faktury", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
					parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Model.Faktura), "instance");
					// The path is instance => instance.Nabywca.Nip, a string on both the model and
					// schema side.
					arg.Property<string>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Model.Faktura, string>>(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Model.Faktura).GetMethod("get_Nabywca", new System.Type[0])), typeof(Dalbeno.Jpk.Fa4.Model.PodmiotNaFakturze).GetMethod("get_Nip", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
				}, delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<Dalbeno.Jpk.Fa4.Schema.JPK> o)
				{
					System.Linq.Expressions.ParameterExpression parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Schema.JPK), "instance");
					Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureListSchemaMapper<Dalbeno.Jpk.Fa4.Schema.JPK, Dalbeno.Jpk.Fa4.Schema.JPKFaktura> arg = o.ForEach<Dalbeno.Jpk.Fa4.Schema.JPKFaktura>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Schema.JPK, System.Collections.Generic.IList<Dalbeno.Jpk.Fa4.Schema.JPKFaktura>>>(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Schema.JPK).GetMethod("get_Faktura", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
					parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Schema.JPKFaktura), "instance");
					// The schema target is P_5B, mapped with plain Property<string>.
					arg.Property<string>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Schema.JPKFaktura, string>>(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Schema.JPKFaktura).GetMethod("get_P_5B", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
				});
			});
		}

		/// <summary>
		/// Registers a column pairing the model's nullable Faktura.DataZakonczeniaUslugi with the
		/// schema's DateTime field JPKFaktura.P_6. No validator is attached.
		/// </summary>
		private void InitializeWysylkaTowarow()
		{
			Column(delegate(Dalbeno.Jpk.Common.DocumentModel.Configurators.ColumnConfigurator<Dalbeno.Jpk.Fa4.Model.JpkFa4, Dalbeno.Jpk.Fa4.Schema.JPK, Dalbeno.Jpk.Fa4.DocumentModel.JpkFa4Document> column)
			{
				column.Header("");
				column.Map(delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkFa4> o)
				{
					System.Linq.Expressions.ParameterExpression parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Model.JpkFa4), "instance");
					Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureListModelMapper<Dalbeno.Jpk.Fa4.Model.JpkFa4, Dalbeno.Jpk.Fa4.Model.Faktura> arg = o.ForEach<Dalbeno.Jpk.Fa4.Model.Faktura>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Model.JpkFa4, System.Collections.Generic.IList<Dalbeno.Jpk.Fa4.Model.Faktura>>>(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Model.JpkFa4).GetMethod("get_Faktury", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
					parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Model.Faktura), "instance");
					// This is a single-level path, instance => instance.DataZakonczeniaUslugi,
					// typed DateTime? because the lambda's return type must equal the getter's.
					arg.Property<System.Nullable<System.DateTime>>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Model.Faktura, System.Nullable<System.DateTime>>>(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Model.Faktura).GetMethod("get_DataZakonczeniaUslugi", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
				}, delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<Dalbeno.Jpk.Fa4.Schema.JPK> o)
				{
					System.Linq.Expressions.ParameterExpression parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Schema.JPK), "instance");
					Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureListSchemaMapper<Dalbeno.Jpk.Fa4.Schema.JPK, Dalbeno.Jpk.Fa4.Schema.JPKFaktura> arg = o.ForEach<Dalbeno.Jpk.Fa4.Schema.JPKFaktura>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Schema.JPK, System.Collections.Generic.IList<Dalbeno.Jpk.Fa4.Schema.JPKFaktura>>>(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Schema.JPK).GetMethod("get_Faktura", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
					parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Schema.JPKFaktura), "instance");
					// The schema side is typed plain DateTime. Each Property call is typed from
					// its own getter, so this column's two sides differ in nullability.
					arg.Property<System.DateTime>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Schema.JPKFaktura, System.DateTime>>(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Schema.JPKFaktura).GetMethod("get_P_6", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
				});
			});
		}

		/// <summary>
		/// Registers a column pairing Faktura.Stawka23.KwotaNetto, a nullable decimal reached
		/// through an OpisStawki object, with the schema string JPKFaktura.P_A_28.
		/// </summary>
		private void InitializePodstawaCzynnosc()
		{
			Column(delegate(Dalbeno.Jpk.Common.DocumentModel.Configurators.ColumnConfigurator<Dalbeno.Jpk.Fa4.Model.JpkFa4, Dalbeno.Jpk.Fa4.Schema.JPK, Dalbeno.Jpk.Fa4.DocumentModel.JpkFa4Document> column)
			{
				column.Header("");
				column.Map(delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkFa4> o)
				{
					System.Linq.Expressions.ParameterExpression parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Model.JpkFa4), "instance");
					Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureListModelMapper<Dalbeno.Jpk.Fa4.Model.JpkFa4, Dalbeno.Jpk.Fa4.Model.Faktura> arg = o.ForEach<Dalbeno.Jpk.Fa4.Model.Faktura>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Model.JpkFa4, System.Collections.Generic.IList<Dalbeno.Jpk.Fa4.Model.Faktura>>>(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Model.JpkFa4).GetMethod("get_Faktury", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
					parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Model.Faktura), "instance");
					// The path is instance => instance.Stawka23.KwotaNetto. The decimal? type
					// argument must equal KwotaNetto's return type for Expression.Lambda to accept
					// the body.
					arg.Property<decimal?>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Model.Faktura, decimal?>>(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Model.Faktura).GetMethod("get_Stawka23", new System.Type[0])), typeof(Dalbeno.Jpk.Fa4.Model.OpisStawki).GetMethod("get_KwotaNetto", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
				}, delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<Dalbeno.Jpk.Fa4.Schema.JPK> o)
				{
					System.Linq.Expressions.ParameterExpression parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Schema.JPK), "instance");
					Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureListSchemaMapper<Dalbeno.Jpk.Fa4.Schema.JPK, Dalbeno.Jpk.Fa4.Schema.JPKFaktura> arg = o.ForEach<Dalbeno.Jpk.Fa4.Schema.JPKFaktura>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Schema.JPK, System.Collections.Generic.IList<Dalbeno.Jpk.Fa4.Schema.JPKFaktura>>>(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Schema.JPK).GetMethod("get_Faktura", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
					parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(Dalbeno.Jpk.Fa4.Schema.JPKFaktura), "instance");
					// The schema side is typed string while the model side is decimal?. Each
					// side's type comes from its own getter, so the mapper receives differing
					// value types for this column.
					arg.Property<string>(System.Linq.Expressions.Expression.Lambda<System.Func<Dalbeno.Jpk.Fa4.Schema.JPKFaktura, string>>(System.Linq.Expressions.Expression.Property(parameterExpression, typeof(Dalbeno.Jpk.Fa4.Schema.JPKFaktura).GetMethod("get_P_A_28", new System.Type[0])), new System.Linq.Expressions.ParameterExpression[]
					{
						parameterExpression
					}));
				});
			});
		}
	}
}
