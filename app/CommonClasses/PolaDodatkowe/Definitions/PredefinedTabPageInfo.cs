namespace CommonClasses.PolaDodatkowe.Definitions
{
    /// <summary>
    /// The stored look of one of the document's own (predefined) tabs, matched by Name.
    /// </summary>
    public class PredefinedTabPageInfo
    {
        public PredefinedTabPageInfo()
        {
            IsVisible = true;
        }

        public string Name { get; set; }
        public bool IsVisible { get; set; }
        public System.Drawing.Color? Color { get; set; }
    }
}
