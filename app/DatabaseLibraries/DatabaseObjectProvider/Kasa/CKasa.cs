/*
 * A plain IKasa implementation that holds only an id and a name.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Kasa
{
	public class CKasa : BaseClasses.Interfaces.Entities.IKasa
	{
		public int Id { get; set; }

		public string Nazwa { get; set; }
	}
} 
