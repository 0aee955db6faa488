/*
 * Accumulates the pages of a session status response into one object. The scalar fields follow the
 * most recently added page, while invoice statuses from all pages are appended to one list.
 * IsNextPage tells the caller whether the reported total exceeds what has been collected.
 */
using Dalbeno.Ksef.Client.Services.Online;
using System;
using System.Collections.Generic;

namespace BusinessServer.Service.Processing.OnlineSession
{
    public class KSeFSessionStatus
    {
        public DateTimeOffset CreationTimestamp { get; set; }
        public List<SessionInvoiceStatusType> InvoiceStatusList { get; set; }
        public DateTimeOffset LastUpdateTimestamp { get; set; }
        public long? NumberOfElements { get; set; }
        public int ProcessingCode { get; set; }
        public string ProcessingDescription { get; set; }
        public string ReferenceNumber { get; set; }

        /// <summary>
        /// For example, with NumberOfElements 23 and pages of 10, this is true after 10 and 20
        /// items and false after 23. A null total always means no further page.
        /// </summary>
        public bool IsNextPage
        {
            get 
            {
                if (NumberOfElements.HasValue) 
                    return NumberOfElements > InvoiceStatusList.Count;

                return false;
            }
        }

        public KSeFSessionStatus(SessionStatusResponse status)
        {
            // Must exist before AddPage, which appends to it.
            InvoiceStatusList = new List<SessionInvoiceStatusType>();
            AddPage(status);
        }

        public void AddPage(SessionStatusResponse status)
        {
            ReferenceNumber = status.ReferenceNumber;
            CreationTimestamp = status.CreationTimestamp;
            NumberOfElements = status.NumberOfElements;
            LastUpdateTimestamp = status.LastUpdateTimestamp;
            ProcessingCode = status.ProcessingCode;
            ProcessingDescription = status.ProcessingDescription;
            InvoiceStatusList.AddRange(status.InvoiceStatusList);
        }
    }
}
