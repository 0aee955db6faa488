/*
 * Event data for a closing document whose Cancel flag starts false and can be set by handlers.
 */
using System;

namespace DocumentManager
{
    public class DocumentClosingEventArgs : EventArgs
    {
        private bool cancel;

        public DocumentClosingEventArgs()
        {
            Cancel = false;
        }

        public bool Cancel
        {
            get
            {
                return cancel;
            }
            set
            {
                cancel = value;
            }
        }
    }
}
