/*
 * Event data for setting a resource definition. It carries the resource, its state before the
 * edit, flags for whether it is new or in conflict, and lists of deleted and type-conflicting
 * properties.
 */
using System;
using System.Collections.Generic;
using CommonClasses.Zasoby;

namespace PolaDodatkowe.Forms
{
    public class ResourceDefinitionSetEventArgs: EventArgs
    {
        public ResourceModel Resource { get; set; }
        public ResourceModel ResourceBeforeEdit { get; set; }

        public bool IsNew { get; set; }
        public bool IsConflict { get; set; }

        public List<ResourcePropertyModel> DeletedProperties { get; set; }
        public List<ResourcePropertyModel> TypeConflictProperties { get; set; }

        /// <summary>
        /// The defaults describe a new resource with no earlier state: a ResourceModel built from
        /// null, no conflict, and empty property lists.
        /// </summary>
        public ResourceDefinitionSetEventArgs()
        {
            Resource = new ResourceModel(null);
            ResourceBeforeEdit = null;
            IsNew = true;
            
            IsConflict = false;
            
            DeletedProperties = new List<ResourcePropertyModel>();
            TypeConflictProperties = new List<ResourcePropertyModel>();
        }
    }
}
