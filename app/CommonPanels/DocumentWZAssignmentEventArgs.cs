/*
 * Event data carrying one WZ document, which is fixed at construction because its setter is
 * private.
 */
using System;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;

namespace CommonPanels
{
	public class DocumentWZAssignmentEventArgs : EventArgs
	{
		DokumentWZ _document;

		public DocumentWZAssignmentEventArgs(DokumentWZ document)
		{
			Document = document;
		}
		
		public DokumentWZ Document
		{
			private set { _document = value; }
			get { return _document; }
		}
	}
}
