/*
 * Adds column headers to one table during document setup. Each Column call builds a
 * JpkColumnHeader whose path is the table's path plus the column name. The caller configures it
 * through a ColumnConfigurator sharing the document's mapperActions list, and it is then appended
 * to the table's ColumnHeaders.
 */
using System;
using System.Collections.Generic;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Utils;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    internal sealed partial class TableConfigurator<TModel, TSchema, TJpkDocument>
        where TSchema : new()
        where TJpkDocument : JpkDocument<TModel, TSchema> {
        private readonly TJpkDocument jpkDocument;
        private readonly JpkTable jpkTable;
        private readonly List<Action<MapperBuilder<TModel, TSchema>>> mapperActions;
        private readonly JpkFieldPath jpkFieldPath;

        public TableConfigurator(TJpkDocument jpkDocument, JpkTable jpkTable, List<Action<MapperBuilder<TModel, TSchema>>> mapperActions, JpkFieldPath jpkFieldPath) {
            this.jpkDocument = jpkDocument;
            this.jpkTable = jpkTable;
            this.mapperActions = mapperActions;
            this.jpkFieldPath = jpkFieldPath;
        }

        public void Column(string name, Type type, Action<ColumnConfigurator<TModel, TSchema, TJpkDocument>> configure) {
            var jpkColumnHeader = new JpkColumnHeader(name, type) { Path = jpkFieldPath.Append(name) };
            var columnConfigurator = new ColumnConfigurator<TModel, TSchema, TJpkDocument>(jpkDocument, jpkColumnHeader, mapperActions);
            configure(columnConfigurator);
            // Columns keep the order of Column calls, and a header is added only after its
            // callback completes.
            jpkTable.ColumnHeaders.Add(jpkColumnHeader);
        }
    }
}
