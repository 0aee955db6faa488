/*
 * Event data whose UseCustomCodes flag and KodyProcedur list a handler can set or fill. It starts
 * with the flag false and an empty list that is not null.
 */
using System;
using System.Collections.Generic;

namespace CommonControls
{
    public class ZasilenieKodowProcedurEventArgs : EventArgs
    {
        private bool _useCustomCodes;
        private List<string> _kodyProcedur;

        public ZasilenieKodowProcedurEventArgs()
        {
            UseCustomCodes = false;
            KodyProcedur = new List<string>();
        }

        public bool UseCustomCodes
        {
            get => _useCustomCodes;
            set => _useCustomCodes = value;
        }

        public List<string> KodyProcedur
        {
            get => _kodyProcedur;
            set => _kodyProcedur = value;
        }
    }
}
