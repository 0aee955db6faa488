/*
 * Configures one table column header during document setup, writing each option straight onto the
 * shared JpkColumnHeader. Validators and invoke actions are wrapped in closures that capture the
 * document, so callbacks later get it alongside the row and field they run for. Mapper calls are
 * not run at once: they are queued in the mapperActions list shared by every configurator of the
 * document and applied later to a MapperBuilder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Dalbeno.Jpk.Common.DocumentModel.Interfaces;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Utils;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    internal sealed partial class ColumnConfigurator<TModel, TSchema, TJpkDocument>
        where TSchema : new()
        where TJpkDocument : JpkDocument<TModel, TSchema> {
        private readonly TJpkDocument jpkDocument;
        private readonly JpkColumnHeader jpkColumnHeader;
        private readonly List<Action<MapperBuilder<TModel, TSchema>>> mapperActions;

        public ColumnConfigurator(TJpkDocument jpkDocument, JpkColumnHeader jpkColumnHeader, List<Action<MapperBuilder<TModel, TSchema>>> mapperActions) {
            this.jpkDocument = jpkDocument;
            this.jpkColumnHeader = jpkColumnHeader;
            this.mapperActions = mapperActions;
        }

        public void Description(string description) {
            jpkColumnHeader.Description = description;
        }

        public void IsEnumeration(bool isEnumeration) {
            jpkColumnHeader.IsEnumeration = isEnumeration;
        }

        public void AllowedValues(List<object> allowedValues) {
            jpkColumnHeader.AllowedValues = allowedValues;
        }

        public void IsReadOnly(bool isReadOnly) {
            jpkColumnHeader.IsReadOnly = isReadOnly;
        }

        /// <summary>
        /// A value that is null or equals the field's NullReplacementValue counts as missing, so
        /// with a replacement of 0 a stored 0 fails. The check is installed through
        /// IsValidProperty, and the header keeps only one validator, so a later IsValidProperty
        /// call replaces it. Passing false only clears the flag.
        /// </summary>
        public void IsRequired(bool isRequired) {
            jpkColumnHeader.IsRequired = isRequired;
            if (isRequired) {
                IsValidProperty((JpkTableFieldValidationContext<TModel, TSchema, TJpkDocument> ctx) => {
                    if (ctx.Field.Value == null || Equals(ctx.Field.Value, ctx.Field.NullReplacementValue)) {
                        ctx.SetError(ValidationMessages.FieldIsRequired);
                    }
                });
            }
        }

        public void IsVisible(bool isVisible) {
            jpkColumnHeader.IsVisible = isVisible;
        }

        public void Mapper(Action<IConfigureModelMapper<TModel>> configureModelMapper, Action<IConfigureSchemaMapper<TSchema>> configureSchemaMapper) {
            // The lambda reads the header's Name when the queued action runs, not when it is
            // queued.
            mapperActions.Add(n => n.AddField(jpkColumnHeader.Name).Model(configureModelMapper).Schema(configureSchemaMapper));
        }

        public void InvokeAction(Action<TJpkDocument, JpkTableRow, JpkField> invokeAction) {
            // The header holds a single invoke action, so each call replaces the previous one.
            jpkColumnHeader.AddInvokeAction((r, f) => invokeAction(jpkDocument, r, f));
        }

        public void NullReplacementValue(object nullReplacementValue) {
            jpkColumnHeader.NullReplacementValue = nullReplacementValue;
        }

        public void IsValidProperty(Action<JpkTableFieldValidationContext<TModel, TSchema, TJpkDocument>> validationFunc) {
            jpkColumnHeader.AddValidation((r, f) => {
                var context = new JpkTableFieldValidationContext<TModel, TSchema, TJpkDocument> { JpkDocument = jpkDocument, Field = f, Row = r };
                validationFunc(context);
                return context.GetError();
            });
        }
    }
}
