/*
 * Data holder for an Id and three free-text note fields.
 */
namespace DialogsMenu
{
    public class PodmiotUwagi
	{
		public int Id { set; get; }

		public string StopkaWydruku { get; set; }
		public string UwagiDoFaktury { get; set; }
		public string UwagiDoRachunku { get; set; }
    }
}
