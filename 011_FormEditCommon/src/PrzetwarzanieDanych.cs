namespace FormEditCommon
{

	using System;


	/// <summary>
	/// Plain data holder; DataWpisu may be null, the DC* fields record the creator.
	/// </summary>
	public class PrzetwarzanieDanych
	{
		public PrzetwarzanieDanych()
		{
		}

		public string Administrator { get; set; }

		public bool Przetwarzanie { get; set; }

		public string Rejestr { get; set; }

		public DateTime? DataWpisu { get; set; }

		public Guid GuidCzynnosci { get; set; }

		public int DCUserID { get; set; }

		public string DCUserName  { get; set; }

		public DateTime DCDate { get; set; }
	}
}
