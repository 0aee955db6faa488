/*
 * One print-template entry in a profile description, filled when the description JSON is
 * deserialized.
 */
using System;

namespace PolaDodatkowe.Profile.Metadata
{
	public class PrintTemplatesProfileData
	{
		public Guid Guid { get; set; }
		public string FileName { get; set; }
		public string Type { get; set; }
		public string Name { get; set; }
	}
}
