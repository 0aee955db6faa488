/*
 * Loads a Podmiot record by its ID and returns only its document part, the CPodmiot.
 */
using DatabaseLibraries.DatabaseObjectProvider.Podmiot;

using Podmiot = DatabaseLibraries.DatabaseObjectProvider.Podmiot.Podmiot;



namespace Sklepy.PrestaShop.DataAccess
{
	public class PodmiotRepository
	{
		public CPodmiot Get(int idPodmiotu)
		{
			var podmiot = DatabaseLibraries.DatabaseObjectProvider.Podmiot.Podmiot.WczytajPodmiot(idPodmiotu);

			return podmiot.Dokument;
		}
	}
}
