/*
 * Carries what a control builder needs: the parent control to add to, the document with its custom
 * fields, a preview flag, and a shared Y offset. Builders read Y and advance it. CreateContextFor
 * returns a context for another control.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BaseClasses.Interfaces.Entities;
using CommonClasses.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;

namespace PolaDodatkowe.ControlBuilders
{
	public interface IBuildControlContext
	{
		Dictionary<string, CustomField> CustomFields { get; }

		IBuildControlContext CreateContextFor(Control control);

		Control Parent { get; }

		PolaDodatkoweTypDokumentu TypDokumentu { get; }

		IIdentifiableDocument Dokument { get; }

		IDokumentPolaDodatkowe DokumentPolaDodatkowe { get; }

		bool IsPreview { get; }

		int Y { get; set; }
	}
}
