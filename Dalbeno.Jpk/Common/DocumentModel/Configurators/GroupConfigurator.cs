/*
 * Builds the sections and tables of one section group. Each Section or Table call creates the
 * element and runs the caller's configure callback on a child configurator. It then records the
 * element both in the document-wide lists and in the group's own Sections. Child configurators
 * receive the group's path extended by the child's name plus the same mapperActions list, so the
 * whole tree queues its mapping setup in one place.
 */
using System;
using System.Collections.Generic;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Utils;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    internal sealed partial class GroupConfigurator<TModel, TSchema, TJpkDocument>
        where TSchema : new()
        where TJpkDocument : JpkDocument<TModel, TSchema> {
        private readonly TJpkDocument jpkDocument;
        private readonly JpkSectionGroup jpkGroup;
        private readonly List<JpkSection> jpkSections;
        private readonly List<JpkTable> jpkTables;
        private readonly List<Action<MapperBuilder<TModel, TSchema>>> mapperActions;
        private readonly JpkFieldPath jpkFieldPath;

        public GroupConfigurator(TJpkDocument jpkDocument, JpkSectionGroup jpkGroup, List<JpkSection> jpkSections, List<JpkTable> jpkTables, List<Action<MapperBuilder<TModel, TSchema>>> mapperActions) {
            this.jpkDocument = jpkDocument;
            this.jpkGroup = jpkGroup;
            this.jpkSections = jpkSections;
            this.jpkTables = jpkTables;
            this.mapperActions = mapperActions;
            // The path gets a method delegate rather than a dictionary, so document variables are
            // obtained from the document through that delegate instead of being copied here.
            jpkFieldPath = new JpkFieldPath(GetDocumentVariables, jpkGroup.Name);
        }

        public void Section(string name, string description, Action<SectionConfigurator<TModel, TSchema, TJpkDocument>> configure) {
            // Defaults the layout to JpkSectionLayout.Form.
            Section(name, description, JpkSectionLayout.Form, configure);
        }

        public void Section(string name, string description, JpkSectionLayout layout, Action<SectionConfigurator<TModel, TSchema, TJpkDocument>> configure) {
            var jpkSection = new JpkSection(name, description, layout);
            var sectionConfigurator = new SectionConfigurator<TModel, TSchema, TJpkDocument>(jpkDocument, jpkSection, mapperActions, jpkFieldPath.Append(name));
            // Configuration runs before the section is added, so if the callback throws, nothing
            // is registered.
            configure(sectionConfigurator);
            jpkSections.Add(jpkSection);
            jpkGroup.Sections.Add(jpkSection);
        }

        public void Table(string name, string description, Action<TableConfigurator<TModel, TSchema, TJpkDocument>> configure) {
            var jpkTable = new JpkTable(name, description);
            var tableConfigurator = new TableConfigurator<TModel, TSchema, TJpkDocument>(jpkDocument, jpkTable, mapperActions, jpkFieldPath.Append(name));
            configure(tableConfigurator);
            jpkTables.Add(jpkTable);
            jpkGroup.Sections.Add(jpkTable);
        }

        private Dictionary<string, string> GetDocumentVariables() {
            return jpkDocument.GetVariables();
        }
    }
}
