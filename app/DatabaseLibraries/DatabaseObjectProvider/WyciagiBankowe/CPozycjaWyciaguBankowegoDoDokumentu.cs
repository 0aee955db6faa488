/*
 * Maps one link between a bank statement line and a document between an object and a DataRow with
 * WYGLco_ columns, in both directions; the caller supplies the row.
 */
using System;
using System.Data;

using BaseClasses.Helpers;

using DatabaseLibraries.DatabaseObjectProvider.SklepPS;


namespace DatabaseLibraries.DatabaseObjectProvider.WyciagiBankowe
{

	public class CPozycjaWyciaguBankowegoDoDokumentu
	{

		public CPozycjaWyciaguBankowegoDoDokumentu()
		{
		}


		public int? Id { get; set; }

		public int PozycjaId { get; set; }

		public string DokumentTyp { get; set; }

		public Guid DokumentGuid { get; set; }

		public int? DokumentKPId { get; set; }

		public static CPozycjaWyciaguBankowegoDoDokumentu LoadFromRow(DataRow row)
		{
			var t = new CPozycjaWyciaguBankowegoDoDokumentu
			{
				Id            = DataGettingHelper.ToNullableInt(row [ "WYGLco_ID" ]),
				PozycjaId     = DataGettingHelper.ToInt(row [ "WYGLco_WYGLId" ]),
				DokumentKPId  = DataGettingHelper.ToNullableInt(row [ "WYGLco_DokumentKPid" ]),
				DokumentTyp   = DataGettingHelper.ToString(row [ "WYGLco_DokumentTyp" ]),
				DokumentGuid  = DataGettingHelper.ToGuid(row [ "WYGLco_DokumentGUID" ])
			};
			return t;
		}

		public void SaveToRow(DataRow row)
		{
			// A link without an Id gets DBNull in the key column instead of a number.
			row [ "WYGLco_ID" ]             = DBNullHelpers.ValueOrDBNull(Id);
			row [ "WYGLco_WYGLId" ]         = PozycjaId;
			row [ "WYGLco_DokumentKPid" ]	= DBNullHelpers.ValueOrDBNull(DokumentKPId);
			row [ "WYGLco_DokumentTyp" ]    = DokumentTyp;
			row [ "WYGLco_DokumentGUID" ]   = DokumentGuid;
			// The Znacznik column has no matching property, and every save resets it to false
			// whatever it held before.
			row [ "WYGLco_Znacznik" ]       = false;
		}
	}
}
