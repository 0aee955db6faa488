/*
 * Data types a custom field can hold, from text, dates, numbers and booleans to references such as
 * customers, employees, images and attachments. Each member has a Description attribute used as
 * its display label. Explicit numbers keep every value fixed regardless of member order.
 */
using System.ComponentModel;

namespace PolaDodatkowe.Models
{
	public enum CustomFieldDataType
	{
		[Description("")]
		None = 0,
		[Description("Tekst")]
		Text = 1,
		[Description("Data")]
		Date = 2,
		[Description("Data i czas")]
		DateTime = 3,
		[Description("Czas")]
		Time = 4,
		[Description("Liczba całkowita")]
		Int = 5,
		/// <summary>
		/// Decimal and Decimal4Scale differ only in scale: their labels show two versus four
		/// decimal places.
		/// </summary>
		[Description("Liczba (0.00)")]
		Decimal = 6,
		[Description("Liczba (0.0000)")]
		Decimal4Scale = 7,
		[Description("Wartość logiczna")]
		Bool = 8,
		[Description("Zasób")]
		CustomResource = 9,
		[Description("Kontrahent")]
		Customer = 10,
		[Description("Pracownik")]
		Employee = 11,
		[Description("Notatka")]
		Notes = 12,
		[Description("Obraz")]
		Image = 13,
		[Description("E-mail")]
		Email = 14,
		[Description("Szablon wydruku")]
		SzablonWydruku = 15,
		[Description("Flaga")]
		Flaga = 16,
		[Description("Załącznik")]
		Zalacznik = 17,
		[Description("Link do pliku")]
		LinkDoPliku = 18
	}
}
