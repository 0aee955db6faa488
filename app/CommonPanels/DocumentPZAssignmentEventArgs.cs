/*
 * Event data carrying one PZ document, which is fixed at construction because its setter is
 * private.
 */
using System;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;

namespace CommonPanels
{
	public class DocumentPZAssignmentEventArgs : EventArgs
	{
		DokumentPZ _document;

		public DocumentPZAssignmentEventArgs(DokumentPZ document)
		{
			Document = document;
		}
		
		public DokumentPZ Document
		{
			private set { _document = value; }
			get { return _document; }
		}
	}
}
