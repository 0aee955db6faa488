/*
 * Adds fields to one section during document setup. Each Field call gives the new JpkField a path
 * made of the section's path plus the field name. It then runs the configure callback on a
 * FieldConfigurator that shares the document's mapperActions list, and only after that appends the
 * field to the section.
 */
using System;
using System.Collections.Generic;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Utils;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    internal sealed partial class SectionConfigurator<TModel, TSchema, TJpkDocument>
        where TSchema : new()
        where TJpkDocument : JpkDocument<TModel, TSchema> {
        private readonly TJpkDocument jpkDocument;
        private readonly JpkSection jpkSection;
        private readonly List<Action<MapperBuilder<TModel, TSchema>>> mapperActions;
        private readonly JpkFieldPath jpkFieldPath;

        public SectionConfigurator(TJpkDocument jpkDocument, JpkSection jpkSection, List<Action<MapperBuilder<TModel, TSchema>>> mapperActions, JpkFieldPath jpkFieldPath) {
            this.jpkDocument = jpkDocument;
            this.jpkSection = jpkSection;
            this.mapperActions = mapperActions;
            this.jpkFieldPath = jpkFieldPath;
        }

        public void Field(string name, Type type, Action<FieldConfigurator<TModel, TSchema, TJpkDocument>> configure) {
            var jpkField = new JpkField(name, type) { Path = jpkFieldPath.Append(name) };
            var fieldConfigurator = new FieldConfigurator<TModel, TSchema, TJpkDocument>(jpkDocument, jpkField, mapperActions);
            // Fields appear in the section in the order Field is called, and a throwing callback
            // leaves the section unchanged.
            configure(fieldConfigurator);
            jpkSection.Fields.Add(jpkField);
        }
    }
}
