/*
 * Nested types that describe how the invoice edit form presents elements: display options for one
 * element, references that find an element inside a Document<Faktura>, and groups and tabs that
 * collect elements. Groups hold references that are resolved later against a document, while tabs
 * hold elements that are already resolved.
 */
using BaseClasses;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Config;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Extensions;
using Dalbeno.Ksef.DocumentModel.Models;
using Dalbeno.Ksef.DocumentModel.Models.Fa1v10e;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace FormEditCommon.KSeF
{
    public partial class FEdycjaDokumentuKSeF: FBaseEdit
    {
        public class ElementOptions
        {
            public string DisplayName { get; set; }
            public bool? Visible { get; set; }
            public string Description { get; set; }
        }

        public class ElementReference
        {
            /// <summary>
            /// Only the lookup is stored. No document is touched until the function is invoked, and
            /// each invocation runs the lookup again.
            /// </summary>
            private readonly Func<Document<Faktura>, IElement> getElement;

            public ElementReference(Func<Document<Faktura>, IElement> getElement)
            {
                this.getElement = getElement;
            }

            public Func<Document<Faktura>, IElement> GetElement => getElement;

            public static ElementReference For(Expression<Func<Faktura, object>> element)
            {
                return new ElementReference(dokument => dokument.Template(element));
            }

            /// <summary>
            /// The first expression picks a list on the invoice and the second picks a member of
            /// its item type; both are passed together to TemplateFor.
            /// </summary>
            public static ElementReference For<TItem>(Expression<Func<Faktura, IList<TItem>>> element, Expression<Func<TItem, object>> itemElement)
            {
                return new ElementReference(dokument => dokument.TemplateFor(element, itemElement));
            }
        }

        public class GroupDefinition
        {
            public string GroupDisplayName { get; set; }
            public string GroupDescription { get; set; }
            public GroupInitialState GroupInitialState { get; set; }
            /// <summary>
            /// Nothing initializes this list here, so it stays null until a caller assigns one.
            /// </summary>
            public List<ElementReference> Elements { get; set; }
        }

        public class TabDefinition
        {
            public string DisplayName { get; set; }
            public string Description { get; set; }
            public List<IElement> Elements { get; set; }
        }
    }
}
