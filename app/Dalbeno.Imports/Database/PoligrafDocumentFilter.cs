using System;

namespace Dalbeno.Imports.Database
{
    public class PoligrafDocumentFilter
    {
        /// <summary>
        /// From and To bound the document dates to read.
        /// </summary>
        public DateTime From { get; set; }
        public DateTime To { get; set; }
    }
}
