/*
 * Configures one standalone JpkField during document setup, setting its options directly on the
 * field. Validators and change handlers are closures over the field and the owning document, so
 * they can read document-wide state when they run. Mapper registrations are queued in the shared
 * mapperActions list and applied to a MapperBuilder later, not here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Dalbeno.Jpk.Annotations;
using Dalbeno.Jpk.Common.DocumentModel.Interfaces;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Utils;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    internal sealed partial class FieldConfigurator<TModel, TSchema, TJpkDocument>
        where TSchema : new()
        where TJpkDocument : JpkDocument<TModel, TSchema> {
        private readonly TJpkDocument jpkDocument;
        private readonly JpkField jpkField;
        private readonly List<Action<MapperBuilder<TModel, TSchema>>> mapperActions;

        public FieldConfigurator(TJpkDocument jpkDocument, JpkField jpkField, List<Action<MapperBuilder<TModel, TSchema>>> mapperActions) {
            this.jpkDocument = jpkDocument;
            this.jpkField = jpkField;
            this.mapperActions = mapperActions;
        }

        public void Description(string description) {
            jpkField.Description = description;
        }

        public void Value(object value) {
            jpkField.Value = value;
        }

        public void IsEnumeration(bool isEnumeration) {
            jpkField.IsEnumeration = isEnumeration;
        }

        public void AllowedValues(List<object> allowedValues) {
            jpkField.AllowedValues = allowedValues;
        }

        /// <summary>
        /// Copies the array into a new list via ToList, so later edits to the array do not reach
        /// the field.
        /// </summary>
        public void AllowedValues(params object[] allowedValues) {
            jpkField.AllowedValues = allowedValues.ToList();
        }

        public void NullReplacementValue(object nullReplacementValue) {
            jpkField.NullReplacementValue = nullReplacementValue;
        }

        public void IsReadOnly(bool isReadOnly) {
            jpkField.IsReadOnly = isReadOnly;
        }

        /// <summary>
        /// Treats null and any value equal to NullReplacementValue as empty, so with a replacement
        /// of 0 a stored 0 fails. Passing false only clears the flag and leaves any validator added
        /// earlier in place.
        /// </summary>
        public void IsRequired(bool isRequired) {
            jpkField.IsRequired = isRequired;
            if (isRequired) {
                IsValidProperty((JpkFieldValidationContext<TModel, TSchema, TJpkDocument> ctx) => {
                    if (ctx.Field.Value == null || Equals(ctx.Field.Value, ctx.Field.NullReplacementValue)) {
                        ctx.SetError(ValidationMessages.FieldIsRequired);
                    }
                });
            }
        }

        public void IsVisible(bool isVisible) {
            jpkField.IsVisible = isVisible;
        }

        public void Mapper(Action<IConfigureModelMapper<TModel>> configureModelMapper, Action<IConfigureSchemaMapper<TSchema>> configureSchemaMapper) {
            mapperActions.Add(n => n.AddField(jpkField.Name).Model(configureModelMapper).Schema(configureSchemaMapper));
        }

        public void FieldGroup(string groupName) {
            jpkField.FieldGroup = groupName;
        }

        public void PropertyChanged(Action<TJpkDocument, JpkField> invokeAction) {
            // Every call subscribes one more handler. The callback fires only for changes whose
            // property name equals PropertyPath.Value, so edits to other field properties are
            // ignored.
            jpkField.PropertyChanged += (sender, e) => {
                if (e.PropertyName == PropertyPath.Value) {
                    invokeAction(jpkDocument, jpkField);
                }
            };
        }

        public void IsValidProperty(Action<JpkFieldValidationContext<TModel, TSchema, TJpkDocument>> validation) {
            // A new context is built for each validation run, so an error set in one run never
            // carries into the next. A returned null means the field is valid.
            jpkField.AddValidator(() => {
                var context = new JpkFieldValidationContext<TModel, TSchema, TJpkDocument> { Field = jpkField, JpkDocument = jpkDocument };
                validation(context);
                return context.GetError();
            });
        }
    }
}
