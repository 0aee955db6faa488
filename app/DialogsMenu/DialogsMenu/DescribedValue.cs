namespace DialogsMenu
{
    /// <summary>
    /// A value with the text a list shows for it.
    /// </summary>
    public class DescribedValue<TDescription, TValue>
    {
        public DescribedValue(TDescription description, TValue value)
        {
            Description = description;
            Value = value;
        }

        public TDescription Description { get; }

        public TValue Value { get; }
    }
}
