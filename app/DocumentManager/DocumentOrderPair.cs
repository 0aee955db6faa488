namespace DocumentManager
{
    /// <summary>
    /// A document with its place in the menu's tab order: a() the document, b() the place.
    /// </summary>
    public class DocumentOrderPair<TDocument, TOrder>
    {
        private readonly TDocument document;
        private readonly TOrder order;

        public DocumentOrderPair(TDocument document, TOrder order)
        {
            this.document = document;
            this.order = order;
        }

        public TDocument a() => document;

        public TOrder b() => order;
    }
}
