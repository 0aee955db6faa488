using System;
using System.Diagnostics;
using System.IO;

namespace DialogsCommon.Editors
{
	/// <summary>
	/// Shows binary PDF data: the document is written to a temporary file and opened in the
	/// system's PDF viewer.
	/// </summary>
	public static class FPdfViewer
	{
		public static void ShowPDF(byte[] pdfBytes)
		{
			ShowFile(pdfBytes, ".pdf");
		}

		/// <summary>
		/// Writes the bytes to a new temporary file with the given extension and opens it with the
		/// program the system associates with that extension.
		/// </summary>
		internal static void ShowFile(byte[] bytes, string extension)
		{
			var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
			File.WriteAllBytes(path, bytes);
			Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
		}
	}
}
