/*
 * Kinds of element in a custom field layout; each member has a Description display label and a
 * fixed number.
 */
using System.ComponentModel;

namespace PolaDodatkowe.Models
{
	public enum CustomFieldControlType
	{
		[Description("Zakładka")]
		TabPage = 0,
		[Description("Pole")]
		FieldEdit = 1,
		[Description("Panel wyceny")]
		PricingPanel = 2,
		[Description("Tabela")]
		Table = 3,
		[Description("Kolumna tabeli")]
		TableColumn = 4,
		[Description("Grupa tabel")]
		TableGroup = 5,
		[Description("Separator")]
		Separator = 6
	}
}
