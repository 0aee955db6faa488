/*
 * Holds one attachment's metadata and content and converts it to and from a row whose columns are
 * named by ZNTabela. Reading fills every property except the file bytes. Writing covers only the
 * editable metadata and leaves out the ID, Plik, and the flag name, colour and value.
 */
using System;
using System.Data;

using BaseClasses;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Zalaczniki
{
	public class CZalacznik
	{
		/// <summary>
		/// An ID of -1 marks an unsaved attachment, because the Zalacznik saves insert a new row
		/// whenever ID is not above zero. The Guid is made at once, so the new row and its file
		/// content share a key from the start.
		/// </summary>
		public CZalacznik()
		{
			this.ID = -1;
			this.Guid = System.Guid.NewGuid();
			this.DataUtworzenia = DateTime.Now;
		}


		public Int32 ID { get; set; }

		public Guid Guid { get; set; }

		public Guid? ParentDocumentGuid { get; set; }

		public String Nazwa { get; set; }

		public String Opis { get; set; }

		public String PlikNazwa { get; set; }

		public String PlikTyp { get; set; }

		public DateTime DataUtworzenia { get; set; }

		public Int32? IDFlagi { get; set; }

		public String FlagaNazwa { get; set; }

		public String FlagaKolor { get; set; }

		public Int32 FlagaWartosc { get; set; }

		public Byte[] Plik { get; set; }

		public String PoleDodatkoweNazwa { get; set; }
		
		/// <summary>
		/// If any column fails to convert, the error is rethrown through RowConversionException
		/// together with the offending row, so bad data can be traced to its record.
		/// </summary>
		public static CZalacznik UtworzDokument(DataRow row)
		{
			try
			{
				return new CZalacznik
				{
					ID                  = DataGettingHelper.ToInt(row [ ZNTabela.IdSpr ]),
					Guid                = DataGettingHelper.ToGuid(row [ ZNTabela.Guid ]),
					ParentDocumentGuid  = DataGettingHelper.ToNullableGuid(row [ ZNTabela.RodzicGUID ]),
					DataUtworzenia      = DataGettingHelper.ToDateTime(row [ ZNTabela.DataUtworzenia ]),
					IDFlagi             = DataGettingHelper.ToNullableInt(row [ ZNTabela.FlagaId ]),
					Nazwa               = DataGettingHelper.ToString(row [ ZNTabela.NazwaZalacznika ]),
					Opis                = DataGettingHelper.ToString(row [ ZNTabela.OpisZalacznika ]),
					PlikNazwa           = DataGettingHelper.ToString(row [ ZNTabela.NazwaPliku ]),
					PlikTyp             = DataGettingHelper.ToString(row [ ZNTabela.TypPliku ]),
					FlagaNazwa          = DataGettingHelper.ToString(row [ ZNTabela.FlagaNazwa ]),
					FlagaKolor          = DataGettingHelper.ToString(row [ ZNTabela.FlagaKolor ]),
					FlagaWartosc        = DataGettingHelper.ToInt(row [ ZNTabela.FlagaWartosc ], 0),
					PoleDodatkoweNazwa  = DataGettingHelper.ToString(row [ ZNTabela.PoleDodatkoweNazwa ])
				};
			}
			catch ( Exception ex )
			{
				throw RowConversionException.GetException(row, ex);
			}
		}


		/// <summary>
		/// The ID is never written, so this works the same on a fresh row from UtworzNowyZalacznik
		/// as on an existing one. A null parent Guid or flag id becomes DBNull.
		/// </summary>
		public static void WriteRow(CZalacznik z, DataRow row)
		{
			row [ ZNTabela.Guid ] 				= z.Guid;
			row [ ZNTabela.DataUtworzenia ] 	= z.DataUtworzenia;
			row [ ZNTabela.RodzicGUID ] 		= z.ParentDocumentGuid.HasValue ? (Object)z.ParentDocumentGuid.Value : DBNull.Value;
			row [ ZNTabela.FlagaId ] 			= z.IDFlagi.HasValue ? (Object)z.IDFlagi.Value : DBNull.Value;
			row [ ZNTabela.NazwaZalacznika ]  	= z.Nazwa;
			row [ ZNTabela.OpisZalacznika ] 	= z.Opis;
			row [ ZNTabela.NazwaPliku ] 		= z.PlikNazwa;
			row [ ZNTabela.TypPliku ] 			= z.PlikTyp;
			row [ ZNTabela.PoleDodatkoweNazwa ] = z.PoleDodatkoweNazwa;
		}
		
	}
}
