/*
 * Represents one order line and maps it to and from a row whose columns are named by ZMTabela. The
 * row stores a single price, Cena, plus a flag in the IloscMag column that says whether that price
 * is gross. Loading puts the price into both CenaNetto and CenaBrutto, and saving picks one of
 * them by the flag. Discounted prices and the four totals have no columns, so after loading they
 * stay zero until set.
 */
using System;
using System.Data;

using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.Zamowienia
{
	public class PozycjaZamowienia : IWierszPrzeliczalny
	{
		public PozycjaZamowienia()
		{
		}

		public decimal CenaBrutto { get; set; }
		public decimal CenaBruttoPoRabacie { get; set; }
		public decimal CenaNetto { get; set; }
		public decimal CenaNettoPoRabacie { get; set; }
		public Guid Guid { get; set; }
		public int? Id { get; set; }
		public int IdMagazynu { get; set; }
		public int? IdMaterialu { get; set; }
		public int? IdZamowienia { get; set; }
		public decimal Ilosc { get; set; }
		public decimal IloscDostarczona { get; set; }
		public string Jednostka { get; set; }
		public string KodGTU { get; set; }
		public string KodPKWiU { get; set; }
		public string KodCN { get; set; }
		public string KodTowaru { get; set; }
		/// <summary>
		/// Decides which price is written to Cena on save. It is persisted as 1 or 0 in the
		/// IloscMag column rather than in a column of its own.
		/// </summary>
		public Boolean LiczOdCenBrutto { get; set; }
		public string NazwaTowaru { get; set; }
		public string OpisTowaru { get; set; }
		public decimal Rabat { get; set; }
		public Int32 VAT { get; set; }
		public decimal WartoscBrutto { get; set; }
		public decimal WartoscBruttoPoRabacie { get; set; }
		public decimal WartoscNetto { get; set; }
		public decimal WartoscNettoPoRabacie { get; set; }

		/// <summary>
		/// Runs the virtual LoadFromRow on a new PozycjaZamowienia, so overrides from derived
		/// classes are not used by this factory.
		/// </summary>
		public static PozycjaZamowienia UtworzDokument(DataRow row)
		{
			var z = new PozycjaZamowienia();
			z.LoadFromRow(row);
			return z;
		}

		public virtual void LoadFromRow(DataRow row)
		{
			Id                     = DataGettingHelper.ToNullableInt(row [ ZMTabela.IdSpr ]);
			Guid                   = DataGettingHelper.ToGuid(row [ ZMTabela.GuidSpr ]);
			IdZamowienia           = DataGettingHelper.ToNullableInt(row [ ZMTabela.IdZamowienia ]);
			IdMagazynu             = DataGettingHelper.ToInt(row [ ZMTabela.MagId ], 1);
			IdMaterialu            = DataGettingHelper.ToNullableInt(row [ ZMTabela.MaterialId ]);
			NazwaTowaru            = DataGettingHelper.ToString(row [ ZMTabela.NazwaTowaru ]);
			OpisTowaru             = DataGettingHelper.ToString(row [ ZMTabela.OpisTowaru ]);
			KodTowaru              = DataGettingHelper.ToString(row [ ZMTabela.KodTowaru ]);
			KodGTU                 = DataGettingHelper.ToString(row [ ZMTabela.KodGTU ]);
			KodPKWiU               = DataGettingHelper.ToString(row [ ZMTabela.KodPKWiU ]);
			KodCN                  = DataGettingHelper.ToString(row [ ZMTabela.KodCN ]);
			Jednostka              = DataGettingHelper.ToString(row [ ZMTabela.JM ]);
			Ilosc                  = DataGettingHelper.ToDecimalRounded(row [ ZMTabela.Ilosc ], 0, 6);
			IloscDostarczona       = DataGettingHelper.ToDecimalRounded(row [ ZMTabela.IloscDostarczona ], 0, 6);
			// Both prices come from the same Cena column. For example, Cena 123.00 gives CenaNetto
			// 123.00 and CenaBrutto 123.00, and only LiczOdCenBrutto tells which of the two is
			// real.
			CenaNetto              = DataGettingHelper.ToDecimal(row [ ZMTabela.Cena ], 0, 2);
			CenaBrutto             = DataGettingHelper.ToDecimal(row [ ZMTabela.Cena ], 0, 2);
			Rabat                  = DataGettingHelper.ToDecimal(row [ ZMTabela.Rabat ]);
			VAT                    = DataGettingHelper.ToInt(row [ ZMTabela.Vat ]);
			LiczOdCenBrutto        = DataGettingHelper.ToBool(row [ ZMTabela.IloscMag ], false);
			// These fields have no column and are reset to zero, so an instance that is loaded
			// again keeps no values from an earlier load.
			CenaNettoPoRabacie     = 0;
			CenaBruttoPoRabacie    = 0;
			WartoscNetto           = 0;
			WartoscBrutto          = 0;
			WartoscNettoPoRabacie  = 0;
			WartoscBruttoPoRabacie = 0;
		}

		/// <summary>
		/// The Id column is not written, and Znacznik is always reset to false.
		/// </summary>
		public virtual void SaveToRow(DataRow row)
		{
			row [ ZMTabela.GuidSpr ]           = Guid;
			row [ ZMTabela.IdZamowienia ]      = DataGettingHelper.ToNullableDatabase(IdZamowienia);
			row [ ZMTabela.MagId ]             = IdMagazynu;
			row [ ZMTabela.MaterialId ]        = DataGettingHelper.ToNullableDatabase(IdMaterialu);
			row [ ZMTabela.NazwaTowaru ]       = NazwaTowaru;
			row [ ZMTabela.OpisTowaru ]        = OpisTowaru;
			row [ ZMTabela.KodTowaru ]         = KodTowaru;
			row [ ZMTabela.KodGTU ]            = KodGTU;
			row [ ZMTabela.KodPKWiU ]          = KodPKWiU;
			row [ ZMTabela.KodCN ]             = KodCN;
			row [ ZMTabela.JM ]                = Jednostka;
			row [ ZMTabela.Ilosc ]             = Ilosc;
			row [ ZMTabela.IloscDostarczona ]  = IloscDostarczona;
			// VAT goes through DataGettingHelper.ToByte before it is stored, unlike the other
			// integers.
			row [ ZMTabela.Vat ]               = DataGettingHelper.ToByte(VAT);
			row [ ZMTabela.Rabat ]             = Rabat;
			// For example, LiczOdCenBrutto true with CenaBrutto 123.00 and CenaNetto 100.00 writes
			// Cena 123.00 and IloscMag 1. The net price is dropped, and on the next load it comes
			// back as 123.00.
			row [ ZMTabela.Cena ]              = LiczOdCenBrutto ? CenaBrutto : CenaNetto;
			row [ ZMTabela.IloscMag ]          = LiczOdCenBrutto ? 1 : 0;
			row [ ZMTabela.Znacznik ]          = false;
		}
	}
}
