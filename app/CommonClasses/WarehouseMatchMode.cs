/*
 * Describes how a warehouse is picked: Auto marks automatic matching with MagazynId -1, and Manual
 * builds a mode tied to a given MagazynId.
 */
namespace CommonClasses
{
    public class WarehouseMatchMode
    {
        public string Description { get; set; }
        public int MagazynId { get; set; }

        /// <summary>
        /// Auto is one shared instance with public setters, so assigning to its properties changes
        /// it for every user. Manual, by contrast, returns a new object on each call.
        /// </summary>
        public static WarehouseMatchMode Auto { get; } = new WarehouseMatchMode { Description = "Automatyczne", MagazynId = -1 };

        public static WarehouseMatchMode Manual(string description, int magazynId)
        {
            return new WarehouseMatchMode { Description = description, MagazynId = magazynId };
        }
    }
}
