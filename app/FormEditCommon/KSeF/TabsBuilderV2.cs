/*
 * Builds the editor tabs for a Faktura document, one tab for each of its main sections. Each tab
 * takes its caption and description from the document's element metadata for that section, and its
 * editable elements from a matching extension method on the document. Resolver delegates for the
 * tab control, tooltip controller, header, info label and read-only flag go to the base class.
 * This class's own work is the CreateTabs override.
 */
using DevExpress.XtraTab;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Models;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
using FormEditCommon.KSeF.V2;
using System;
using System.Collections.Generic;

namespace FormEditCommon.KSeF
{
    public partial class TabsBuilderV2 : TabsBuilderBase<Faktura>
    {
        /// <summary>
        /// Hands all five resolver delegates to the base unchanged and adds no state of its own.
        /// Because they are delegates, the controls and the read-only flag are read only when
        /// invoked, not when the builder is constructed.
        /// </summary>
        public TabsBuilderV2(
            Func<XtraTabControl> tabControlResolver,
            Func<DevExpress.Utils.ToolTipController> toolTipControllerResolver,
            Func<CommonControls.TortazoHeader> headerResolver,
            Func<DevExpress.XtraEditors.LabelControl> infoResolver,
            Func<bool> isDocumentReadOnlyResolver)
            : base(
                tabControlResolver,
                toolTipControllerResolver,
                headerResolver,
                infoResolver,
                isDocumentReadOnlyResolver)
        {
        }

        /// <summary>
        /// Returns a new list of exactly eight definitions on each call, in a fixed sequence:
        /// header, the three subjects, the authorized subject, the invoice body, its lines, and the
        /// footer.
        /// </summary>
        protected override List<TabDefinition> CreateTabs(Document<Faktura> document)
        {
            return new List<TabDefinition>
            {
                new TabDefinition
                {
                    // ElementFor runs twice per tab with the same selector, once for the name and
                    // once for the description. The line-items tab uses the nested f.Fa.FaWiersz
                    // path instead of a top-level property.
                    DisplayName = document.ElementFor(f => f.Naglowek).DisplayName,
                    Description = document.ElementFor(f => f.Naglowek).Description,
                    Elements = document.GetNaglowekElements()
                },
                new TabDefinition
                {
                    DisplayName = document.ElementFor(f => f.Podmiot1).DisplayName,
                    Description = document.ElementFor(f => f.Podmiot1).Description,
                    Elements = document.GetPodmiot1Elements()
                },
                new TabDefinition
                {
                    DisplayName = document.ElementFor(f => f.Podmiot2).DisplayName,
                    Description = document.ElementFor(f => f.Podmiot2).Description,
                    Elements = document.GetPodmiot2Elements()
                },
                new TabDefinition
                {
                    DisplayName = document.ElementFor(f => f.Podmiot3).DisplayName,
                    Description = document.ElementFor(f => f.Podmiot3).Description,
                    Elements = document.GetPodmiot3Elements()
                },
                new TabDefinition
                {
                    DisplayName = document.ElementFor(f => f.PodmiotUpowazniony).DisplayName,
                    Description = document.ElementFor(f => f.PodmiotUpowazniony).Description,
                    Elements = document.GetPormiotUpowaznionyElements()
                },
                new TabDefinition
                {
                    DisplayName = document.ElementFor(f => f.Fa).DisplayName,
                    Description = document.ElementFor(f => f.Fa).Description,
                    Elements = document.GetFaElements()
                },
                new TabDefinition
                {
                    DisplayName = document.ElementFor(f => f.Fa.FaWiersz).DisplayName,
                    Description = document.ElementFor(f => f.Fa.FaWiersz).Description,
                    Elements = document.GetFaWierszElements()
                },
                new TabDefinition
                {
                    DisplayName = document.ElementFor(f => f.Stopka).DisplayName,
                    Description = document.ElementFor(f => f.Stopka).Description,
                    Elements = document.GetStopkaElements()
                }
            };
        }
    }
}
