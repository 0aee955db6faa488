/*
 * Plain holder tying a BaseNavigable object to its name, caption, description and hint text; every
 * property is an auto-property without validation.
 */
namespace DatabaseLibraries {
    /// <summary>
    /// Opis elementu powiązanego z obiektem nawigowalnym
    /// </summary>
    internal sealed class NavigationItemInfo {
        public NavigationItemInfo() {
        }

        public string Name { get; set; }

        public string Caption { get; set; }

        public string Description { get; set; }

        public string Hint { get; set; }

        public BaseNavigable Navigable { get; set; }
    }
}
