using System.IO;

namespace DialogsCommon.Editors
{
	/// <summary>
	/// Shows binary Word (or RTF, ODT) data in the system's program for its file type.
	/// </summary>
	public static class FWordViewer
	{
		/// <summary>
		/// fileFormatType is the file's name or extension; its extension picks the program.
		/// </summary>
		public static void ShowWord(byte[] wordBytes, string fileFormatType)
		{
			var extension = Path.GetExtension(fileFormatType);
			FPdfViewer.ShowFile(wordBytes, string.IsNullOrEmpty(extension) ? "." + fileFormatType.TrimStart('.') : extension);
		}
	}
}
