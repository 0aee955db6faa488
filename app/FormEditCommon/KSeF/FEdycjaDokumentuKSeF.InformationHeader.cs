/*
 * Builds the information area of the KSeF document editor as tabs, one per section of doc:
 * Naglowek, Podmiot1 to Podmiot3, PodmiotUpowazniony, Fa, Fa.FaWiersze and Stopka. Each
 * TabDefinition takes its display name and description from doc.ElementFor over a property path,
 * and its element list from a DocumentExtensions helper. CreateInformationTab then turns each
 * definition into a page. Because every entry reads doc, doc must be set before
 * InitializeInformationHeader runs.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Models;
using Dalbeno.Ksef.DocumentModel.Models.Fa1v10e;
using DevExpress.XtraBars;
using DevExpress.Storage.Extensions;
using DevExpress.XtraTab;
using Dalbeno.Jpk;

namespace FormEditCommon.KSeF
{
    public partial class FEdycjaDokumentuKSeF : FBaseEdit
    {
        private void InitializeInformationHeader()
        {
            // Pages from an earlier build are removed first, so the tabs added below do not sit
            // next to old ones.
            tabControlInformation.TabPages.Clear();

            // The handler is attached before any page is created.
            tabControlInformation.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(tabControlInformation_SelectedPageChanged);

            // List order is tab order, because the loop below creates pages in this sequence;
            // ElementFor is called twice per entry, once for the name and once for the
            // description.
            var tabs = new List<TabDefinition>()
            {
                new TabDefinition()
                {
                    // ElementFor takes a lambda naming the section, so the tab text comes from
                    // what ElementFor returns for that path rather than from fixed strings.
                    DisplayName=doc.ElementFor(document=>document.Naglowek).DisplayName,
                    Description=doc.ElementFor(document=>document.Naglowek).Description,
                    Elements=DocumentExtensions.GetNaglowekElements(doc)
                },
                new TabDefinition()
                {
                    DisplayName=doc.ElementFor(document=>document.Podmiot1).DisplayName,
                    Description=doc.ElementFor(document=>document.Podmiot1).Description,
                    Elements=DocumentExtensions.GetPormiot1Elements(doc)
                },
                new TabDefinition()
                {
                    DisplayName=doc.ElementFor(document=>document.Podmiot2).DisplayName,
                    Description=doc.ElementFor(document=>document.Podmiot2).Description,
                    Elements=DocumentExtensions.GetPormiot2Elements(doc)
                },
                new TabDefinition()
                {
                    DisplayName=doc.ElementFor(document=>document.Podmiot3).DisplayName,
                    Description=doc.ElementFor(document=>document.Podmiot3).Description,
                    Elements=DocumentExtensions.GetPormiot3Elements(doc)
                },
                new TabDefinition()
                {
                    DisplayName=doc.ElementFor(document=>document.PodmiotUpowazniony).DisplayName,
                    Description=doc.ElementFor(document=>document.PodmiotUpowazniony).Description,
                    Elements=DocumentExtensions.GetPormiotUpowaznionyElements(doc)
                },
                new TabDefinition()
                {
                    DisplayName=doc.ElementFor(document=>document.Fa).DisplayName,
                    Description=doc.ElementFor(document=>document.Fa).Description,
                    Elements=DocumentExtensions.GetFaElements(doc)
                },
                new TabDefinition()
                {
                    DisplayName=doc.ElementFor(document=>document.Fa.FaWiersze).DisplayName,
                    Description=doc.ElementFor(document=>document.Fa.FaWiersze).Description,
                    Elements=DocumentExtensions.GetFaWierszeElements(doc)
                },
                new TabDefinition()
                {
                    DisplayName=doc.ElementFor(document=>document.Stopka).DisplayName,
                    Description=doc.ElementFor(document=>document.Stopka).Description,
                    Elements=DocumentExtensions.GetStopkaElements(doc)
                }
            };

            foreach (var tab in tabs)
            {
                CreateInformationTab(tab);
            }

            // The list always holds eight entries, so First() cannot throw; both labels start with
            // the first definition's description and name.
            labelInformation.Text = tabs.First().Description;
            label1.Text = tabs.First().DisplayName;
        }
    }
}
