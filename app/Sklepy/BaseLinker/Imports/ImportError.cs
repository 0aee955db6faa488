/*
 * Describes one failed item import; IsErrorBlockedToken is true only when Message is non-null and
 * contains the blocked-token marker.
 */
using CommonClasses;
using System;
using System.Linq;

namespace Sklepy.BaseLinker.Imports
{
    public class ImportError
    {
        public int? DalbenoId { get; set; }

        public string BaseLinkerId { get; set; }
        
        public string Message { get; set; }

        public bool IsErrorBlockedToken => Message is { } 
            &&  Message.Contains("ERROR_BLOCKED_TOKEN");
    }
}
