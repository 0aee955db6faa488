/*
 * Document object for a panel, bound at construction to one RodzajDokumentu that cannot change
 * afterwards. WliczDoWyceny and DoDokumentu send each read and write to the base-class field for
 * that kind, across seven listed kinds. For any other kind, reads return false or null and writes
 * store nothing. MaPowiazanieDoRoznychDokumentow checks all seven link fields whatever the bound
 * kind.
 */
using System;
using System.Linq;
using DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW;
using DatabaseLibraries.DatabaseObjectProvider;
using BaseClasses.Enums;

namespace CommonPanels
{
	public class DokumentPaneluKP : CDokumentKP
	{
		/// <summary>
		/// Set once in the constructor; every routed property keys off it.
		/// </summary>
		RodzajDokumentu rodzajPowiazania;
		
		public DokumentPaneluKP(RodzajDokumentu rodzajPowiazania)
		{
			RodzajPowiazania = rodzajPowiazania;
		}

		public Boolean WliczDoWyceny
		{
			// Returns the flag for the bound kind; for example, Paragon reads
			// WliczDoWycenyParagonu.
			get 
			{
				if (RodzajPowiazania == RodzajDokumentu.FakturaSprzedazy)
					return WliczDoWycenyFaktury;

				if (RodzajPowiazania == RodzajDokumentu.FakturaMarza)
					return WliczDoWycenyFakturyMarza;

				if (RodzajPowiazania == RodzajDokumentu.Rachunek)
					return WliczDoWycenyRachunku;

				if (RodzajPowiazania == RodzajDokumentu.Paragon)
					return WliczDoWycenyParagonu;

				if (RodzajPowiazania == RodzajDokumentu.FakturaZaliczkowa)
					return WliczDoWycenyZaliczki;

				if (RodzajPowiazania == RodzajDokumentu.FakturaKoncowa)
					return WliczDoWycenyKoncowej;

				if (RodzajPowiazania == RodzajDokumentu.FakturaProforma)
					return WliczDoWycenyProformy;
				
				return false; 
			}
			// Writes only the matching field, so the flags of the other kinds keep their values.
			set 
			{
				if (RodzajPowiazania == RodzajDokumentu.FakturaSprzedazy)
					WliczDoWycenyFaktury = value;
				else if (RodzajPowiazania == RodzajDokumentu.FakturaMarza)
					WliczDoWycenyFakturyMarza = value;
				else if (RodzajPowiazania == RodzajDokumentu.Rachunek)
					WliczDoWycenyRachunku = value;
				else if (RodzajPowiazania == RodzajDokumentu.Paragon)
					WliczDoWycenyParagonu = value;
				else if (RodzajPowiazania == RodzajDokumentu.FakturaZaliczkowa)
					WliczDoWycenyZaliczki = value;
				else if (RodzajPowiazania == RodzajDokumentu.FakturaKoncowa)
					WliczDoWycenyKoncowej = value;
				else if (RodzajPowiazania == RodzajDokumentu.FakturaProforma)
					WliczDoWycenyProformy = value;

				// Setting true also resets Typ to 0, even for an unlisted kind where no flag was
				// stored; setting false leaves Typ untouched.
				if (value == true)
					Typ = 0;
			}
		}

		public RodzajDokumentu RodzajPowiazania
		{
			get { return rodzajPowiazania; }
			private set { rodzajPowiazania = value; }
		}

		public Boolean MaPowiazanieDoRoznychDokumentow
		{
			// Counts how many of the seven link ids are set. For example, DoFaktury 5 and
			// DoParagonu 9 give 2, so the result is true; a single set id gives false.
			get { return new Int32?[] { DoFaktury, DoFakturyMarza, DoRachunku, DoZaliczki, DoProformy, DoParagonu, DoKoncowej }.Count(id => id.HasValue) > 1; }
		}

		/// <summary>
		/// Link id for the bound kind, routed like WliczDoWyceny: unlisted kinds read null and
		/// writes to them are dropped.
		/// </summary>
		public Int32? DoDokumentu
		{
			get
			{
				if (RodzajPowiazania == RodzajDokumentu.FakturaSprzedazy)
					return DoFaktury;

				if (RodzajPowiazania == RodzajDokumentu.FakturaMarza)
					return DoFakturyMarza;

				if (RodzajPowiazania == RodzajDokumentu.Rachunek)
					return DoRachunku;

				if (RodzajPowiazania == RodzajDokumentu.Paragon)
					return DoParagonu;

				if (RodzajPowiazania == RodzajDokumentu.FakturaZaliczkowa)
					return DoZaliczki;

				if (RodzajPowiazania == RodzajDokumentu.FakturaKoncowa)
					return DoKoncowej;

				if (RodzajPowiazania == RodzajDokumentu.FakturaProforma)
					return DoProformy;

				return null;
			}
			set
			{
				if (RodzajPowiazania == RodzajDokumentu.FakturaSprzedazy)
					DoFaktury = value;
				else if (RodzajPowiazania == RodzajDokumentu.FakturaMarza)
					DoFakturyMarza = value;
				else if (RodzajPowiazania == RodzajDokumentu.Rachunek)
					DoRachunku = value;
				else if (RodzajPowiazania == RodzajDokumentu.Paragon)
					DoParagonu = value;
				else if (RodzajPowiazania == RodzajDokumentu.FakturaZaliczkowa)
					DoZaliczki = value;
				else if (RodzajPowiazania == RodzajDokumentu.FakturaKoncowa)
					DoKoncowej = value;
				else if (RodzajPowiazania == RodzajDokumentu.FakturaProforma)
					DoProformy = value;
			}
		}

	}
}
