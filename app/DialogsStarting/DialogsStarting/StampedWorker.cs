/*
 * A background worker that records its creation time in Time, which callers may later overwrite.
 */
using System;
using System.ComponentModel;

namespace DialogsStarting
{
    public class StampedWorker: BackgroundWorker
    {
        private DateTime _time;

        public StampedWorker()
        {
            Time = DateTime.Now;
        }

        public DateTime Time
        {
            get { return _time; }
            set { _time = value; }
        }
    }
}
