/*
 * Wraps a CPodmiot and loads or saves it through NavBDPodmioty. A new Podmiot gets ID -1 and a
 * fresh Guid. ZapiszPodmiot treats a positive ID as an update of the existing row and any other ID
 * as an insert of a row keyed by the Guid. Both paths commit with UpdateData and return a new
 * Podmiot reloaded from the database, not the instance that was passed in.
 */
using System.Data;

using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Podmiot
{
	public class Podmiot
	{
		#region "Inicjalizacja"
		private CPodmiot bdd;
		public Podmiot()
		{
			SetInnerObject(new CPodmiot());

			Dokument.ID = -1;
			Dokument.Guid = System.Guid.NewGuid();
		}
		#endregion

		#region "Właściwości"
		public CPodmiot Dokument {
			get { return bdd; }
		}
		private void SetInnerObject(CPodmiot data)
		{
			bdd = data;
		}

		#endregion

		#region "Metody"
		public static Podmiot WczytajPodmiot(int idPodmiotu)
		{
			Podmiot p = new Podmiot();
			using (NavBDPodmioty nawi = new NavBDPodmioty()) {
				DataRow row = nawi.DajPodmiot(idPodmiotu);
				p.SetInnerObject(CPodmiot.UtworzDokument(row));
			}
			return p;
		}

		public static Podmiot ZapiszPodmiot(Podmiot podmiot)
		{
			//Trwa modyfikacja podmiotu
			if (podmiot.Dokument.ID > 0) {
				using (NavBDPodmioty nawi = new NavBDPodmioty()) {
					DataRow row = nawi.DajPodmiot(podmiot.Dokument.ID);
					CPodmiot.WriteRow(podmiot.Dokument, row);
					nawi.UpdateData();
				}
				//Pozwala nam wczytać nowe Guidy
				return WczytajPodmiot(podmiot.Dokument.ID);
			//Trwa tworzenie podmiotu
			} else {
				using (NavBDPodmioty nawi = new NavBDPodmioty()) {
					DataRow row = nawi.UtworzNowyPodmiot(podmiot.Dokument.Guid);
					// The ID is taken from the row the navigator just created and is needed below
					// to reload the saved record.
					podmiot.Dokument.ID = DataGettingHelper.ToInt(row["PODMIOT_ID"]);
					CPodmiot.WriteRow(podmiot.Dokument, row);
					nawi.UpdateData();
				}
				return WczytajPodmiot(podmiot.Dokument.ID);
			}
		}
		#endregion

	}
}
