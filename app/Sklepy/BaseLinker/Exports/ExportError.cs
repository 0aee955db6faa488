/*
 * Describes one failed item, with optional local and BaseLinker ids and the error text.
 */
using System;

namespace Sklepy.BaseLinker.Exports
{
    public class ExportError
    {
        public int? DalbenoId { get; set; }
        public int? BaseLinkerId { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// A null message counts as not blocked.
        /// </summary>
        public bool IsErrorBlockedToken => this.Message?.Contains("ERROR_BLOCKED_TOKEN") == true;
    }
}
