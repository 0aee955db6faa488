/*
 * Holds the state shared while builders lay out controls for one document: the parent control, the
 * document wrapper, custom fields keyed by name, a preview flag and a running vertical offset Y.
 * Builders place each row at Y and then advance it. CreateContextFor starts a nested container
 * with its own Y but shares the same document, fields and flag.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PolaDodatkowe.ControlBuilders
{
    public class BuildControlContext<TDokument> : IBuildControlContext
        where TDokument : BaseClasses.Interfaces.Entities.IIdentifiableDocument
    {
        public Dictionary<string, CommonClasses.PolaDodatkowe.CustomField> CustomFields { get; private set; }
        public Control Parent { get; private set; }

        /// <summary>
        /// Computed on every read from the current wrapper, so replacing DokumentPolaDodatkowe
        /// changes the result.
        /// </summary>
        public PolaDodatkoweTypDokumentu TypDokumentu
        {
            get
            {
                return PolaDodatkoweTypDokumentu.FromDocument<TDokument>(this.DokumentPolaDodatkowe);
            }
        }

        public BaseClasses.Interfaces.Entities.IIdentifiableDocument Dokument
        {
            get
            {
                return this.DokumentPolaDodatkowe.Dokument;
            }
        }
        /// <summary>
        /// Explicit interface implementation exposes the typed wrapper through the non-generic
        /// interface.
        /// </summary>
        IDokumentPolaDodatkowe IBuildControlContext.DokumentPolaDodatkowe
        {
            get
            {
                return this.DokumentPolaDodatkowe;
            }
        }
        public IDokumentPolaDodatkowe<TDokument> DokumentPolaDodatkowe { get; set; }
        public bool IsPreview { get; private set; }

        /// <summary>
        /// Top of the next row in parent coordinates; builders read it and then add their height.
        /// </summary>
        public int Y { get; set; }

        public IBuildControlContext CreateContextFor(Control control)
        {
            return new BuildControlContext<TDokument>(control, this.DokumentPolaDodatkowe, this.CustomFields, this.IsPreview);
        }

        public BuildControlContext(Control parent, IDokumentPolaDodatkowe<TDokument> dokument, Dictionary<string, CommonClasses.PolaDodatkowe.CustomField> customFields, bool isPreview)
        {
            this.Parent = parent;
            this.DokumentPolaDodatkowe = dokument;
            this.CustomFields = customFields;
            this.IsPreview = isPreview;
            // Rows start below the parent's top padding. A null parent throws here.
            this.Y = Parent.Padding.Top;
        }
    }
}
