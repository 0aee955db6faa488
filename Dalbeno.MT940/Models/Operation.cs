/*
 * One transaction: description and properties parsed from the same raw lines.
 */
using Dalbeno.MT940.Utils;

namespace Dalbeno.MT940.Models
{
	public class Operation : IMt940Field
	{
		public string FieldKey => string.Empty;

		public string[] RawLines { get; set; }
		public OperationDescription Description { get; set; }
		public OperationProperties Properties { get; set; }

		public Operation(string[] rawLines, OperationDescription description, OperationProperties properties)
		{
			RawLines = rawLines;
			Description = description;
			Properties = properties;
		}
		/// <summary>
		/// Hashed anew on each access, from RawLines joined without a separator.
		/// </summary>
		public string Md5 => Utils.Md5Hash.Compute(RawLines);
	}
}
