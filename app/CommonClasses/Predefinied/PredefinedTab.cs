/*
 * Describes a predefined tab by name and description, with a flag saying whether it is always
 * visible; all three values are fixed at construction and exposed read-only.
 */
namespace CommonClasses.Predefinied
{
    public class PredefinedTab
    {
        private  readonly string name;
        private readonly string description;
        private readonly bool alwaysVisible;

        /// <summary>
        /// alwaysVisible defaults to false, so a two-argument call creates a tab that is not always
        /// visible.
        /// </summary>
        public PredefinedTab(string name, string description, bool alwaysVisible = false)
        {
            this.name = name;
            this.description = description;
            this.alwaysVisible = alwaysVisible;
        }

        public string Name{
            get{
                return this.name;
             }
        }

        public string Description
        {
            get
            {
                return this.description;
            }
        }

        public bool AlwaysVisible
        {
            get
            {
                return this.alwaysVisible;
            }
        }
    }
}
