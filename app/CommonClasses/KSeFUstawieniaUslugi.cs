/*
 * Holds scheduling settings for a service: which machine is marked active, a repeat interval in
 * minutes and a daily time window. The active-machine check compares the stored id with what
 * FakturyGuidHelper.ReadFakturyGuid returns on the running machine, so the result depends on where
 * the code runs. DajCzasNastepnejSynchronizacji combines the interval with the window to give the
 * next run time.
 */
using System;

namespace CommonClasses
{
    public class KSeFUstawieniaUslugi
    {
        private string _aktywnyKomputerId;
        public string AktywnyKomputerId
        {
            get
            {
                return _aktywnyKomputerId;
            }
            set
            {
                _aktywnyKomputerId = value;
            }
        }

        private string _aktywnyKomputerNazwa;
        public string AktywnyKomputerNazwa
        {
            get
            {
                return _aktywnyKomputerNazwa;
            }
            set
            {
                _aktywnyKomputerNazwa = value;
            }
        }

        public bool CzyAktywnyKomputer
        {
            get
            {
                // True only when the stored id equals the value read for this machine right now.
                return AktywnyKomputerId == FakturyGuidHelper.ReadFakturyGuid();
            }
            set
            {
                if (value)
                {
                    AktywnyKomputerId = FakturyGuidHelper.ReadFakturyGuid();
                    AktywnyKomputerNazwa = Environment.MachineName;
                }
                else
                {
                    // Clearing happens only when this machine holds the claim, so one machine
                    // cannot release another's. The id becomes Guid.Empty in upper case without
                    // hyphens, and the name is emptied.
                    if (AktywnyKomputerId == FakturyGuidHelper.ReadFakturyGuid())
                    {
                        Guid guidEmpty = Guid.Empty;
                        AktywnyKomputerId = guidEmpty.ToString().ToUpper().Replace("-", string.Empty);
                        AktywnyKomputerNazwa = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Default interval is one minute, and the window defaults below span 00:00 to 23:59. Only
        /// their hour and minute are used.
        /// </summary>
        private int _interwalMinuty = 1;
        public int InterwalMinuty
        {
            get
            {
                return _interwalMinuty;
            }
            set
            {
                _interwalMinuty = value;
            }
        }

        private DateTime _czasSynchronizacjiOd = new DateTime(2023, 1, 1, 0, 0, 0);
        public DateTime CzasSynchronizacjiOd
        {
            get
            {
                return _czasSynchronizacjiOd;
            }
            set
            {
                _czasSynchronizacjiOd = value;
            }
        }

        private DateTime _czasSynchronizacjiDo = new DateTime(2023, 1, 1, 23, 59, 0);
        public DateTime CzasSynchronizacjiDo
        {
            get
            {
                return _czasSynchronizacjiDo;
            }
            set
            {
                _czasSynchronizacjiDo = value;
            }
        }

        /// <summary>
        /// Builds today's window from the Od and Do hours and minutes, with seconds zeroed, and
        /// moves it to tomorrow once currentTime is past its end. It then adds the interval and
        /// clamps the result: a time before the start becomes the start, and a time after the end
        /// becomes the next day's start. With 08:00–16:00 and interval 1, 07:30 gives 08:00. At
        /// 15:59:30, adding the interval gives 16:00:30, which is past the end, so the result is
        /// tomorrow 08:00.
        /// </summary>
        public DateTime DajCzasNastepnejSynchronizacji(DateTime currentTime)
        {
            var timeOd = new DateTime(currentTime.Year, currentTime.Month, currentTime.Day, CzasSynchronizacjiOd.Hour, CzasSynchronizacjiOd.Minute, 0); 
            var timeDo = new DateTime(currentTime.Year, currentTime.Month, currentTime.Day, CzasSynchronizacjiDo.Hour, CzasSynchronizacjiDo.Minute, 0);

            if(currentTime > timeDo)
            {
                timeOd = timeOd.AddDays(1);
                timeDo = timeDo.AddDays(1);
            }

            var czasNastepnejSynchronizacji = currentTime.AddMinutes(InterwalMinuty);
            if(czasNastepnejSynchronizacji < timeOd)
            {
                czasNastepnejSynchronizacji = timeOd;
            }
            else if(czasNastepnejSynchronizacji > timeDo)
            {
                czasNastepnejSynchronizacji = timeOd.AddDays(1);
            }
            return czasNastepnejSynchronizacji;
        }
    }
}
