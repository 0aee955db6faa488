/*
 * Maps the Podmioty partner table onto BaseNavigable and offers lookups and creation of partner
 * rows. Both constructors end in InitTable, which registers every column, so either one gives the
 * same column set whatever connection it uses. Rows are found by guid or by id. A new partner is
 * saved with default values and then read back by its guid.
 */
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
	/// <summary>
	/// Ten plik zawiera klasę obsługującą TABELĘ Podmioty.
	/// </summary>
	public class NavBDPodmioty : BaseNavigable
	{
		#region Class Constructors

		/// <summary>
		/// Standardowy Konstruktor klasy.
		/// </summary>
		public NavBDPodmioty():base("Podmioty", "nIDPodmiotu")
		{
			this.InitTable();
		}

		/// <summary>
		/// Specjalny konstruktor klasy
		/// </summary>
		/// <param name="connectionString"></param>
		public NavBDPodmioty(string connectionString) : base("Podmioty", "nIDPodmiotu", connectionString)
		{
			// This overload passes its own connection string to the base and otherwise sets up the
			// table the same way.
			this.InitTable();
		}

		#endregion

		#region Public Method(s)
		/// <summary>
		/// Zwraca dataRow na podstawie Guid podmiotu
		/// </summary>
		/// <param name="guid"></param>
		/// <returns></returns>
		public DataRow DajPodmiot(Guid guid)
		{
			// Rows[0] expects a partner with this guid, and DataRowCollection throws
			// IndexOutOfRangeException when none matched.
			return this.GetRow("uGuidPodmiotu", guid).Tables[this.TableName].Rows[0];
		}

		/// <summary>
		/// Zwraca listę identyfikatorów nieusuniętych podmiotów
		/// </summary>
		public List<int> DajIdPodmiotow()
		{
			// Deleted partners are filtered out in memory after AllDataRows has read the rows.
			// Example: ids 1, 2 and 3, where 2 has bUsuniety set, give the list [1, 3].
			return this.AllDataRows().Where(w => !w["bUsuniety"].ToBool()).Select(s => s["nIDPodmiotu"].ToInt()).ToList();
		}

		/// <summary>
		/// Metoda zwraca dataRow podmiotu na podstawie jego Id
		/// </summary>
		/// <returns></returns>
		public DataRow DajPodmiot(int idPodmiotu)
		{
			return this.GetRow(idPodmiotu).Tables[this.TableName].Rows[0];
		}

		/// <summary>
		/// Tworzy nowy podmiot o podanym guidzie i zwraca jego wiersz.
		/// </summary>
		/// <param name="guid"></param>
		/// <returns></returns>
		public DataRow UtworzNowyPodmiot(Guid guid)
		{
			// nIDPodmiotu is not set on the new row, so the caller's guid is the key that reads it
			// back after UpdateData.
			DataSet emptyDataSet = this.GetEmptyDataSet();
			DataRow dataRow = emptyDataSet.Tables[0].NewRow();
			dataRow["uGuidPodmiotu"] = guid;
			// Text fields get empty strings and bUsuniety is false, so the row starts as a live
			// partner with no description; both timestamps take the current local time.
			dataRow["cOpis"] = string.Empty;
			dataRow["cSprzedajacy"] = string.Empty;
			dataRow["cOdbiorca"] = string.Empty;
			dataRow["bUsuniety"] = false;
			dataRow["dOstatniaAktualizacja"] = DateTime.Now;
			dataRow["dOstatniaModyfikacja"] = DateTime.Now;
			emptyDataSet.Tables[0].Rows.Add(dataRow);
			base.UpdateData();
			return this.DajPodmiot(guid);
		}

		/// <summary>
		/// Inicjuje pola tabeli.
		/// </summary>
		public void InitTable()
		{
			// The page size is set here together with the columns, so both constructors get the
			// same paging.
			this.PageSize = int.MaxValue;
			this.AddColumn("nIDPodmiotu", SqlDbType.Int, false, null, null);
			this.AddColumn("uGuidPodmiotu", SqlDbType.UniqueIdentifier, false, null, null);
			this.AddColumn("cSprzedajacy", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cOdbiorca", SqlDbType.VarChar, false, null, null);
			this.AddColumn("dOstatnieSprzedaze", SqlDbType.DateTime, false, null, null);
			this.AddColumn("dOstatnieZakupy", SqlDbType.DateTime, false, null, null);
			this.AddColumn("cKategoria", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cMagazyn", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cNumerIdentyfikacyjny", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cIdentyfikatorRegonowy", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cUpowaznienie1_Numer", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cUpowaznienie1", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cUpowaznienie2_Numer", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cUpowaznienie2", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cDodDostUPR2", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cUpowaznienie3", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cUpowaznienie3_Num", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cUpowaznienie4", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cUpowaznienie4_Num", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cAdres", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cOpis", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cNFZ", SqlDbType.VarChar, false, null, null);
			this.AddColumn("bOdbiorca", SqlDbType.VarChar, false, null, null);
			this.AddColumn("bSprzedawca", SqlDbType.VarChar, false, null, null);
			this.AddColumn("bProducent", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cEmail", SqlDbType.NVarChar, false, null, null);
			this.AddColumn("cTelefon", SqlDbType.NVarChar, false, null, null);
			this.AddColumn("cNazwaSkrocona", SqlDbType.NVarChar, false, null, null);
			this.AddColumn("cKodPocztowy", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cMiejscowosc", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cUlica", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cKraj", SqlDbType.VarChar, false, null, null);
			this.AddColumn("bStrony", SqlDbType.Image, false, null, null);
			this.AddColumn("bZawierajaPotencjalnieNiebezpiecznePlatnoscido30dniTowary", SqlDbType.VarChar, false, null, null);
			this.AddColumn("bDostawcaInstytucjiMedycznychZaGranica", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cGlobalId", SqlDbType.VarChar, false, null, null);
			this.AddColumn("cPlatnoscAlternatywny", SqlDbType.Text, false, null, null);
			this.AddColumn("cNumerPolski", SqlDbType.VarChar, false, null, null);
			// bUsuniety is the column that DajIdPodmiotow filters on and that UtworzNowyPodmiot
			// sets to false.
			this.AddColumn("bUsuniety", SqlDbType.Bit, false, null, null);
			this.AddColumn("dOstatniaAktualizacja", SqlDbType.DateTime, false, null, null);
			this.AddColumn("dOstatniaModyfikacja", SqlDbType.DateTime, false, null, null);
			this.AddColumn("NumerFiskalnego", SqlDbType.NVarChar, false, null, null);
		}
		#endregion
	}
}
