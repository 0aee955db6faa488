/*
 * Holds one sales VAT register (a header for one subject and period plus an ordered list of
 * entries) and moves it between memory and two database tables. Loading reads the header row by id
 * and then the entry rows by the register's GUID, sorted by LP. Saving writes the header, updating
 * the row when ID is set or creating a row for PodmiotID otherwise, and then rewrites the entry
 * rows in LP order. After saving, the register is reloaded and the reloaded copy is passed to the
 * auditor's history. An overload first saves changed documents and deletes removed ones, then
 * saves the register.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using Newtonsoft.Json;

namespace DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz
{
	/// <summary>
	/// Implements IAuditableDocument so that ZapiszRejestr can hand each saved register to
	/// AuditorHolder.Auditor.SaveHistory.
	/// </summary>
	public class RejestrSprzedazyVAT : IAuditableDocument
	{
		#region Fields
		private DateTime m_DataDo;
		private DateTime m_DataOd;
		private DateTime m_DCDate;
		private int m_DCUserID;
		private string m_DCUserName;
		private DateTime m_DMDate;
		private int m_DMUserID;
		private string m_DMUserName;
		private Guid m_GUID;
		private int? m_ID;
		private int? m_IDFlagi;
		private int m_Okres;
		private string m_PodmiotAdres;
		private int m_PodmiotID;
		private string m_PodmiotNazwa;
		private string m_PodmiotNip;
		/// <summary>
		/// Readonly with a get-only property, so callers change the list's contents rather than
		/// replacing it; WczytajRejestr appends loaded entries to it.
		/// </summary>
		private readonly List<RejestrDokument> m_Pozycje;
		private int m_SzablonWydruku;
		#endregion
		#region Constructor
		public RejestrSprzedazyVAT()
		{
			// Every new instance gets a fresh GUID; ReadFromRow's object initializer runs after
			// this constructor and overwrites it with the stored value.
			GUID = Guid.NewGuid();
			m_Pozycje = new List<RejestrDokument>();
		}
		#endregion
		#region Properties
		public DateTime DataDo
		{
			get { return m_DataDo; }
			set { this.m_DataDo = value; }
		}

		public DateTime DataOd
		{
			get { return this.m_DataOd; }
			set { this.m_DataOd = value; }
		}

		public DateTime DCDate
		{
			get { return this.m_DCDate; }
			set { this.m_DCDate = value; }
		}

		public int DCUserID
		{
			get { return this.m_DCUserID; }
			set { this.m_DCUserID = value; }
		}

		public string DCUserName
		{
			get { return this.m_DCUserName; }
			set { this.m_DCUserName = value; }
		}

		public DateTime DMDate
		{
			get { return this.m_DMDate; }
			set { this.m_DMDate = value; }
		}

		public int DMUserID
		{
			get { return this.m_DMUserID; }
			set { this.m_DMUserID = value; }
		}

		public string DMUserName
		{
			get { return this.m_DMUserName; }
			set { this.m_DMUserName = value; }
		}

		public Guid GUID
		{
			get { return this.m_GUID; }
			set { this.m_GUID = value; }
		}

		public int? ID
		{
			get { return this.m_ID; }
			set { this.m_ID = value; }
		}

		public int? IDFlagi
		{
			get { return this.m_IDFlagi; }
			set { this.m_IDFlagi = value; }
		}

		public int Okres
		{
			get { return this.m_Okres; }
			set { this.m_Okres = value; }
		}

		public string PodmiotAdres
		{
			get { return this.m_PodmiotAdres; }
			set { this.m_PodmiotAdres = value; }
		}

		public int PodmiotID
		{
			get { return this.m_PodmiotID; }
			set { this.m_PodmiotID = value; }
		}

		public string PodmiotNazwa
		{
			get { return this.m_PodmiotNazwa; }
			set { this.m_PodmiotNazwa = value; }
		}

		public string PodmiotNip
		{
			get { return m_PodmiotNip; }
			set { m_PodmiotNip = value; }
		}

		public List<RejestrDokument> Pozycje
		{
			get { return m_Pozycje; }
		}

		public int SzablonWydruku
		{
			get { return this.m_SzablonWydruku; }
			set { this.m_SzablonWydruku = value; }
		}

		#endregion
		#region Methods

		/// <summary>
		/// Opens a data-access object for this single query and disposes it before returning.
		/// </summary>
		public static bool CzyDokumentZaksiegowany(Guid guidDokumentu)
		{
			using (var bd = new NavBDRejestrVatDokumentSprzedazy())
			{
				return bd.CzyDokumentZaksiegowany(guidDokumentu);
			}
		}

		public static bool IstniejeRejestr(int idPodmiotu, int rok, int miesiac)
		{
			using (var bd = new NavBDRejestrSprzedazy())
			{
				return bd.IstniejeRejestr(idPodmiotu, rok, miesiac);
			}
		}

		/// <summary>
		/// Resolves the GUID to a numeric id first, then loads through the id overload.
		/// </summary>
		public static RejestrSprzedazyVAT WczytajRejestr(Guid guidRejestru)
		{
			return WczytajRejestr(NavBDRejestrSprzedazy.DajIdRejestru(guidRejestru));
		}

		/// <summary>
		/// The header must be read first because entries are looked up by the GUID stored in the
		/// header row, not by the numeric id.
		/// </summary>
		public static RejestrSprzedazyVAT WczytajRejestr(int idRejestru)
		{
			RejestrSprzedazyVAT rejestr;
			using (var bd = new NavBDRejestrSprzedazy())
			{
				rejestr = ReadFromRow(bd.DajRejestr(idRejestru));
			}

			using (var bdPozycje = new NavBDRejestrSprzedazyPozycje())
			{
				var dtPozycje = bdPozycje.DajTabelePozycji(rejestr.GUID);
				// Entries are appended in ascending LP order, whatever order the table returns
				// them in.
				var pozycje = dtPozycje.Rows.OfType<DataRow>().Select(RejestrDokument.ReadFromRow).OrderBy(x => x.LP);
				rejestr.Pozycje.AddRange(pozycje);
			}

			return rejestr;
		}

		public static RejestrSprzedazyVAT WczytajRejestr(int idPodmiotu, int rok, int miesiac)
		{
			return WczytajRejestr(NavBDRejestrSprzedazy.DajIdRejestru(idPodmiotu, rok, miesiac));
		}

		/// <summary>
		/// Returns a freshly reloaded instance rather than the argument, so callers should use the
		/// return value, for example to get the ID assigned to a new register.
		/// </summary>
		public static RejestrSprzedazyVAT ZapiszRejestr(RejestrSprzedazyVAT rejestr)
		{
			if (rejestr.ID.HasValue)
			{
				using (var bd = new NavBDRejestrSprzedazy())
				{
					var dr = bd.DajRejestr(rejestr.ID.Value);
					rejestr.WriteToRow(dr);
					bd.UpdateData();
				}

				using (var bdPozycje = new NavBDRejestrSprzedazyPozycje())
				{
					var dtPozycje = bdPozycje.DajTabelePozycji(rejestr.GUID);
					// The loop below writes Rows[i] for every i below Pozycje.Count, so the table
					// must have at least that many rows after this call.
					dtPozycje.WyrownajLiczbeWierszy(rejestr.Pozycje.Count);
					int liczbaPozycji = rejestr.Pozycje.Count;
					// Row i receives the i-th entry by LP; entries with LP 3, 1, 2 land in rows 0,
					// 1, 2 as LP 1, 2, 3.
					var pozycje = rejestr.Pozycje.OrderBy(x => x.LP).ToList();
					for (int i = 0; i < liczbaPozycji; i++)
					{
						var item = pozycje[i];
						// Stamping the register's GUID on each entry is what lets WczytajRejestr
						// find these rows again.
						item.GuidRejestru = rejestr.GUID;
						item.SaveToRow(dtPozycje.Rows[i]);
					}
					bdPozycje.UpdateData();
				}

				// The history entry records the state read back from the database, not the object
				// that was passed in.
				var result = WczytajRejestr(rejestr.GUID);
				AuditorHolder.Auditor.SaveHistory(result, HistoryOfChangesOperation.Update);
				return result;
			}
			else
			{
				using (var bd = new NavBDRejestrSprzedazy())
				{
					// The new row is created for PodmiotID, and WriteToRow fills the remaining
					// columns, including the GUID generated in the constructor that the entry rows
					// are then keyed on.
					var row = bd.UtworzNowyRejestr(rejestr.PodmiotID);
					rejestr.WriteToRow(row);
					bd.UpdateData();
				}

				using (var bdPozycje = new NavBDRejestrSprzedazyPozycje())
				{
					var dtPozycje = bdPozycje.DajTabelePozycji(rejestr.GUID);
					dtPozycje.WyrownajLiczbeWierszy(rejestr.Pozycje.Count);
					int liczbaPozycji = rejestr.Pozycje.Count;
					var pozycje = rejestr.Pozycje.OrderBy(x => x.LP).ToList();
					for (int i = 0; i < liczbaPozycji; i++)
					{
						var item = pozycje[i];
						item.GuidRejestru = rejestr.GUID;
						item.SaveToRow(dtPozycje.Rows[i]);
					}
					bdPozycje.UpdateData();
				}
				var result = WczytajRejestr(rejestr.GUID);
				AuditorHolder.Auditor.SaveHistory(result, HistoryOfChangesOperation.Create);
				return result;
			}
		}

		/// <summary>
		/// Documents are saved and deleted before the register itself is written; m_Deleted holds
		/// document GUIDs, and each changed entry's Dokument is cast with as to
		/// DokumentSprzedazyVAT.
		/// </summary>
		public static void ZapiszRejestr(RejestrSprzedazyVAT rejestr, List<RejestrDokument> m_Changed, List<Guid> m_Deleted)
		{
			var dokumenty = m_Changed.Select(x => x.Dokument as DokumentSprzedazyVAT).ToList();
			foreach (var x in dokumenty)
			{
				DokumentSprzedazyVAT.ZapiszDokument(x);
			}

			foreach (var x in m_Deleted)
			{
				DokumentSprzedazyVAT.UsunDokument(x);
			}

			ZapiszRejestr(rejestr);
		}

		/// <summary>
		/// WczytajRejestr does not call this method; call it when each entry's Dokument is needed,
		/// which costs one load per entry, looked up by GuidDokumentu.
		/// </summary>
		public void WczytajDokumenty()
		{
			foreach (var x in Pozycje)
			{
				x.Dokument = DokumentSprzedazyVAT.WczytajDokument(x.GuidDokumentu);
			}
		}

		/// <summary>
		/// Maps one header row to a new instance; ID and IDFlagi stay nullable, Pozycje is left
		/// empty, and ToInt for SzablonWydruku is given the default template setting as its
		/// fallback.
		/// </summary>
		private static RejestrSprzedazyVAT ReadFromRow(DataRow row)
		{
			return new RejestrSprzedazyVAT
					   {
						   ID = row[Bazy.KolumnaID].ToNullableInt(),
						   GUID = row[BazyRejestrVatSprzedazy.KolumnaGuidRejestru].ToGuid(),
						   IDFlagi = row[Flaga.KolumnaID].ToNullableInt(),
						   PodmiotID = row[BazyRejestrVatSprzedazy.KolumnaPodmiotID].ToInt(),
						   PodmiotNazwa = row[BazyRejestrVatSprzedazy.KolumnaPodmiotNazwa].ToString(),
						   PodmiotAdres = row[BazyRejestrVatSprzedazy.KolumnaPodmiotAdres].ToString(),
						   PodmiotNip = row[BazyRejestrVatSprzedazy.KolumnaPodmiotNip].ToString(),
						   Okres = row[BazyRejestrVatSprzedazy.KolumnaOkres].ToInt(),
						   DataOd = row[BazyRejestrVatSprzedazy.KolumnaDataOd].ToDateTime(),
						   DataDo = row[BazyRejestrVatSprzedazy.KolumnaDataDo].ToDateTime(),
						   DCUserID = row[BazyRejestrVatSprzedazy.KolumnaDataRenderUserID].ToInt(),
						   DCUserName = row[BazyRejestrVatSprzedazy.KolumnaDataRenderUserName].ToString(),
						   DCDate = row[BazyRejestrVatSprzedazy.KolumnaDataRenderDate].ToDateTime(),
						   DMUserID = row[BazyRejestrVatSprzedazy.KolumnaDataModifyUserID].ToInt(),
						   DMUserName = row[BazyRejestrVatSprzedazy.KolumnaDataModifyUserName].ToString(),
						   DMDate = row[BazyRejestrVatSprzedazy.KolumnaDataModifyDate].ToDateTime(),
						   SzablonWydruku = row[BazyRejestrVatSprzedazy.KolumnaSzablonWydruku].ToInt(CCommonSettings.DomyslnySzablonRejestruSprzedazyVAT)
					   };
		}

		/// <summary>
		/// ID is never written; the key belongs to the row that was fetched or created. IDFlagi
		/// goes through ToNullableDatabase, and IsSummarize is always set to false.
		/// </summary>
		private void WriteToRow(DataRow row)
		{
			row[BazyRejestrVatSprzedazy.KolumnaGuidRejestru] = GUID;
			row[Flaga.KolumnaID] = IDFlagi.ToNullableDatabase();
			row[BazyRejestrVatSprzedazy.KolumnaPodmiotID] = PodmiotID;
			row[BazyRejestrVatSprzedazy.KolumnaPodmiotNazwa] = PodmiotNazwa;
			row[BazyRejestrVatSprzedazy.KolumnaPodmiotAdres] = PodmiotAdres;
			row[BazyRejestrVatSprzedazy.KolumnaPodmiotNip] = PodmiotNip;
			row[BazyRejestrVatSprzedazy.KolumnaOkres] = Okres;
			row[BazyRejestrVatSprzedazy.KolumnaDataOd] = DataOd;
			row[BazyRejestrVatSprzedazy.KolumnaDataDo] = DataDo;
			row[BazyRejestrVatSprzedazy.KolumnaDataRenderUserID] = DCUserID;
			row[BazyRejestrVatSprzedazy.KolumnaDataRenderUserName] = DCUserName;
			row[BazyRejestrVatSprzedazy.KolumnaDataRenderDate] = DCDate;
			row[BazyRejestrVatSprzedazy.KolumnaDataModifyUserID] = DMUserID;
			row[BazyRejestrVatSprzedazy.KolumnaDataModifyUserName] = DMUserName;
			row[BazyRejestrVatSprzedazy.KolumnaDataModifyDate] = DMDate;
			row[BazyRejestrVatSprzedazy.KolumnaSzablonWydruku] = SzablonWydruku;
			row["IsSummarize"] = false;
		}


		#endregion
		#region IAuditableDocument Members

		public int AuditDocumentId
		{
			get
			{
				var result = ID;
				// An unsaved register with no ID reports -1 as its audit id.
				return result ?? -1;
			}
		}

		public string AuditDocumentName => "Rejestr sprzeda≈ºy";

		public string ToAuditableXml()
		{
			// Only the preview form carries content; it serializes the whole object with
			// UniversalXmlSerializer.
			return string.Empty;
		}

		public string ToModelPreviewXml()
		{
			return new UniversalXmlSerializer().Serialize(this);
		}

		#endregion
	}
}
