/*
 * Turns a template key into a Polish status or log message and fills its numbered placeholders
 * from optional parameters with string.Format. The templates live in a dictionary that each
 * resolver instance builds when it is constructed.
 */
using System.Collections.Generic;

namespace DokumentyKSeF.Logging
{
    public class MessageResolver
    {
        /// <summary>
        /// An unknown key throws KeyNotFoundException. With null or no parameters the raw template
        /// is returned, so any {0} stays in the text. Too few parameters throw FormatException. For
        /// example, SendingStatus with "A", "B", "C" places A, B and C in its three brackets.
        /// </summary>
        public string Resolve(MsgTemplate template, string[] parameters = null)
        {
            string template_string = m_MessageTemplates[template];
            if(parameters == null || parameters.Length == 0)
            {
                return template_string;
            }
            else
            {
                return string.Format(template_string, parameters);
            }
        }

        /// <summary>
        /// A template needs as many parameters as its highest placeholder index plus one.
        /// KSeFSessionOpenFailed needs two, while KSeFSessionOpen needs none.
        /// </summary>
        private Dictionary<MsgTemplate, string> m_MessageTemplates = new Dictionary<MsgTemplate, string>()
        {
            { MsgTemplate.KSeFSessionOpen, "Uwierzytelnienie sesji KSeF zakończone sukcesem." },
            { MsgTemplate.KSeFSessionStatusError, "Błąd podczas sprawdzania statusu sesji KSeF. Reference number: [ {0} ]" },
            { MsgTemplate.KSeFSessionAuthTimeout, "Przekroczono czas oczekiwania ({0} s) na uwierzytelnienie sesji KSeF." },
            { MsgTemplate.KSeFSessionOpenFailed, "Błąd podczas uwierzytelniania sesji KSeF. Nip: [ {0} ], AdresApi: [ {1} ]." },
            { MsgTemplate.KSeFSessionClose, "Zamykanie sesji KSeF." },
            { MsgTemplate.CheckDocumentStatusResult, "Sprawdzony status dokumentu [ {0} ]. StatusWysylki: [ {1} ], KodPrzetwarzania: [ {2} ]." },
            { MsgTemplate.CheckDocumentStatusFailed, "Błąd podczas sprawdzania statusu przetwarzania dokumentu [ {0} ]. ElementReferenceNumber: [ {1} ]." },
            { MsgTemplate.GetUpoResultFailed, "Brak UPO." },
            { MsgTemplate.GetUpoResultSuccess, "Pobrano UPO dla dokumentu KSeF. Guid: [ {0} ]" },
            { MsgTemplate.GetUpoError, "Błąd podczas pobierania UPO." },
            { MsgTemplate.SendingInterruptedProcessingError, "Wysyłanie przerwane, ponieważ dokument [ {0} ] ma błąd podczas przetwarzania KSeF. KodPrzetwarzania: [ {1} ]" },
            { MsgTemplate.SendingStatus, "Wysyłka dokumentu [ {0} ]. StatusWysylki: [ {1} ], KodPrzetwarzania: [ {2} ]" },
            { MsgTemplate.SendingCheckDuplicateFailed, "Błąd podczas wysyłania dokumentu KSeF. Nie udało się sprawdzić czy wskazany numer dokumentu jest już w KSeF." },
            { MsgTemplate.SendingFailed, "Błąd podczas wysyłania dokumentu KSeF." },
            { MsgTemplate.OwnCompanyProcessingError, "Błąd przetwarzania podmiotu [ {0} ] w konfiguracji [ {1} ]." },
            { MsgTemplate.PrepareSendingError, "Błąd podczas przygotowywania do wysyłki dokumentu [ {0} ]." },
        };
    }
}
