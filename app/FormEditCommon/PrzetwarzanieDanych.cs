/*
 * Plain data holder for one data-processing entry with audit fields. Several properties are
 * aliases that read and write another property's storage, so setting either name changes both.
 */
namespace FormEditCommon
{

	using System;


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

		// The names another build of the contractor editor (FEdycjaKontrahenta.FillControls.cs) gives these.
		public Guid DO_ID { get => GuidCzynnosci; set => GuidCzynnosci = value; }
		/// <summary>
		/// Nazwa and Cel alias Administrator and Rejestr in the same way.
		/// </summary>
		public string Nazwa { get => Administrator; set => Administrator = value; }
		public string Cel { get => Rejestr; set => Rejestr = value; }
		public string OpisKategoriiPrzetwarzanychDanych { get; set; }
		public string KategorieOsobKtorychDotycza { get; set; }
		/// <summary>
		/// A null assignment stores false, so this getter never returns null.
		/// </summary>
		public bool? IstniejePrzetwarzanieDanych { get => Przetwarzanie; set => Przetwarzanie = value ?? false; }
		public bool? ZgodaNaPrzetwarzanieDanych { get; set; }
		public DateTime? DataOstatniejZmiany { get => DataWpisu; set => DataWpisu = value; }
		public string NazwaUzytkownikaOstatniejZmiany { get => DCUserName; set => DCUserName = value; }
		public string NazwaUzytkownikaStworzenia { get; set; }
	}
}
