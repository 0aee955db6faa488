/*
 * Carries the outcome of a production run: a success flag, a message and the list of
 * ProdukcjaBrakTowaru shortages. The constructor leaves BrakiTowarow null, so a reader must check
 * for null or assign a list first.
 */
using BaseClasses.Database;
using DatabaseLibraries.DatabaseObjectProvider.Projekty;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DatabaseLibraries.DatabaseObjectProvider.Produkcja
{
    public class ProdukcjaWynik
    {
        List<ProdukcjaBrakTowaru> brakiTowarow;
        string mess;
        bool success;

        public ProdukcjaWynik()
        {

        }

        public List<ProdukcjaBrakTowaru> BrakiTowarow
        {
            get { return brakiTowarow; }
            set { brakiTowarow = value; }
        }

        public string Message
        {
            get { return mess; }
            set { mess = value; }
        }

        public bool Success
        {
            get { return success; }
            set { success = value; }
        }
    }
}
