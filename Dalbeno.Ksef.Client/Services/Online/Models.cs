using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Dalbeno.Ksef.Client.Services.Online
{
    // The JSON requests and answers of the KSeF online API, under the API's names.

    public class AuthorisationChallengeRequest
    {
        [JsonProperty("contextIdentifier")]
        public SubjectIdentifierByCompanyType ContextIdentifier { get; set; }
    }

    public class SubjectIdentifierByCompanyType
    {
        [JsonProperty("type")]
        public string Type => "onip";

        [JsonProperty("identifier")]
        public string Identifier { get; set; }
    }

    public class AuthorisationChallengeResponse
    {
        [JsonProperty("timestamp")]
        public DateTimeOffset Timestamp { get; set; }

        [JsonProperty("challenge")]
        public string Challenge { get; set; }
    }

    public class InitSessionResponse
    {
        [JsonProperty("timestamp")]
        public DateTimeOffset Timestamp { get; set; }

        [JsonProperty("referenceNumber")]
        public string ReferenceNumber { get; set; }

        [JsonProperty("sessionToken")]
        public SessionTokenType SessionToken { get; set; }
    }

    public class SessionTokenType
    {
        [JsonProperty("token")]
        public string Token { get; set; }
    }

    /// <summary>
    /// The common head of the service's answers about a processed request.
    /// </summary>
    public abstract class ProcessingResponse
    {
        [JsonProperty("timestamp")]
        public DateTimeOffset Timestamp { get; set; }

        [JsonProperty("referenceNumber")]
        public string ReferenceNumber { get; set; }

        [JsonProperty("processingCode")]
        public int ProcessingCode { get; set; }

        [JsonProperty("processingDescription")]
        public string ProcessingDescription { get; set; }
    }

    public class SessionStatusResponse : ProcessingResponse
    {
        [JsonProperty("creationTimestamp")]
        public DateTimeOffset CreationTimestamp { get; set; }

        [JsonProperty("lastUpdateTimestamp")]
        public DateTimeOffset LastUpdateTimestamp { get; set; }

        [JsonProperty("numberOfElements")]
        public long? NumberOfElements { get; set; }

        [JsonProperty("pageSize")]
        public int? PageSize { get; set; }

        [JsonProperty("pageOffset")]
        public int? PageOffset { get; set; }

        [JsonProperty("invoiceStatusList")]
        public ICollection<SessionInvoiceStatusType> InvoiceStatusList { get; set; } = new List<SessionInvoiceStatusType>();
    }

    public class SessionInvoiceStatusType
    {
        [JsonProperty("invoiceNumber")]
        public string InvoiceNumber { get; set; }

        [JsonProperty("ksefReferenceNumber")]
        public string KsefReferenceNumber { get; set; }

        [JsonProperty("elementReferenceNumber")]
        public string ElementReferenceNumber { get; set; }

        [JsonProperty("processingCode")]
        public int ProcessingCode { get; set; }

        [JsonProperty("processingDescription")]
        public string ProcessingDescription { get; set; }

        [JsonProperty("acquisitionTimestamp")]
        public DateTimeOffset? AcquisitionTimestamp { get; set; }
    }

    public class SessionTerminateResponse : ProcessingResponse
    {
    }

    public class SendInvoiceRequest
    {
        [JsonProperty("invoiceHash")]
        public File1MBHashType InvoiceHash { get; set; }

        [JsonProperty("invoicePayload")]
        public InvoicePayloadType InvoicePayload { get; set; }
    }

    public class HashSHAType
    {
        [JsonProperty("algorithm")]
        public string Algorithm { get; set; }

        [JsonProperty("encoding")]
        public string Encoding { get; set; }

        [JsonProperty("value")]
        public byte[] Value { get; set; }
    }

    public class File1MBHashType
    {
        [JsonProperty("hashSHA")]
        public HashSHAType HashSHA { get; set; }

        [JsonProperty("fileSize")]
        public long FileSize { get; set; }
    }

    public class File2MBHashType : File1MBHashType
    {
    }

    /// <summary>
    /// The invoice as sent: plain or encrypted, told apart by "type".
    /// </summary>
    public abstract class InvoicePayloadType
    {
        [JsonProperty("type", Order = -2)]
        public abstract string Type { get; }
    }

    public class InvoicePayloadPlainType : InvoicePayloadType
    {
        public override string Type => "plain";

        [JsonProperty("invoiceBody")]
        public byte[] InvoiceBody { get; set; }
    }

    public class InvoicePayloadEncryptedType : InvoicePayloadType
    {
        public override string Type => "encrypted";

        [JsonProperty("encryptedInvoiceHash")]
        public File2MBHashType EncryptedInvoiceHash { get; set; }

        [JsonProperty("encryptedInvoiceBody")]
        public byte[] EncryptedInvoiceBody { get; set; }
    }

    public class SendInvoiceResponse : ProcessingResponse
    {
        [JsonProperty("elementReferenceNumber")]
        public string ElementReferenceNumber { get; set; }
    }

    public class StatusInvoiceResponse : ProcessingResponse
    {
        [JsonProperty("elementReferenceNumber")]
        public string ElementReferenceNumber { get; set; }

        [JsonProperty("invoiceStatus")]
        public InvoiceStatusType InvoiceStatus { get; set; }
    }

    public class InvoiceStatusType
    {
        [JsonProperty("invoiceNumber")]
        public string InvoiceNumber { get; set; }

        [JsonProperty("ksefReferenceNumber")]
        public string KsefReferenceNumber { get; set; }

        [JsonProperty("acquisitionTimestamp")]
        public DateTimeOffset? AcquisitionTimestamp { get; set; }
    }

    public class QueryInvoiceRequest
    {
        [JsonProperty("queryCriteria")]
        public QueryCriteriaInvoiceType QueryCriteria { get; set; }
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum QueryCriteriaInvoiceTypeSubjectType
    {
        [EnumMember(Value = "subject1")] Subject1,
        [EnumMember(Value = "subject2")] Subject2,
        [EnumMember(Value = "subject3")] Subject3,
        [EnumMember(Value = "subjectAuthorized")] SubjectAuthorized,
    }

    /// <summary>
    /// What invoices a query asks for: a range of invoicing dates, an increment of acquisition
    /// times, or one invoice number; told apart by "type".
    /// </summary>
    public abstract class QueryCriteriaInvoiceType
    {
        [JsonProperty("type", Order = -2)]
        public abstract string Type { get; }

        [JsonProperty("subjectType")]
        public QueryCriteriaInvoiceTypeSubjectType SubjectType { get; set; }
    }

    public class QueryCriteriaInvoiceRangeType : QueryCriteriaInvoiceType
    {
        public override string Type => "range";

        [JsonProperty("invoicingDateFrom")]
        public DateTimeOffset InvoicingDateFrom { get; set; }

        [JsonProperty("invoicingDateTo")]
        public DateTimeOffset InvoicingDateTo { get; set; }
    }

    public class QueryCriteriaInvoiceIncrementalType : QueryCriteriaInvoiceType
    {
        public override string Type => "incremental";

        [JsonProperty("acquisitionTimestampThresholdFrom")]
        public DateTimeOffset AcquisitionTimestampThresholdFrom { get; set; }

        [JsonProperty("acquisitionTimestampThresholdTo")]
        public DateTimeOffset AcquisitionTimestampThresholdTo { get; set; }
    }

    public class QueryCriteriaInvoiceDetailType : QueryCriteriaInvoiceType
    {
        public override string Type => "detail";

        [JsonProperty("invoiceNumber")]
        public string InvoiceNumber { get; set; }

        [JsonProperty("invoicingDateFrom")]
        public DateTimeOffset InvoicingDateFrom { get; set; }

        [JsonProperty("invoicingDateTo")]
        public DateTimeOffset InvoicingDateTo { get; set; }
    }

    public class QueryInvoiceSyncResponse
    {
        [JsonProperty("timestamp")]
        public DateTimeOffset Timestamp { get; set; }

        [JsonProperty("referenceNumber")]
        public string ReferenceNumber { get; set; }

        [JsonProperty("numberOfElements")]
        public long NumberOfElements { get; set; }

        [JsonProperty("pageSize")]
        public int PageSize { get; set; }

        [JsonProperty("pageOffset")]
        public int PageOffset { get; set; }

        [JsonProperty("invoiceHeaderList")]
        public ICollection<InvoiceHeaderType> InvoiceHeaderList { get; set; } = new List<InvoiceHeaderType>();
    }

    public class InvoiceHeaderType
    {
        [JsonProperty("invoiceReferenceNumber")]
        public string InvoiceReferenceNumber { get; set; }

        [JsonProperty("ksefReferenceNumber")]
        public string KsefReferenceNumber { get; set; }

        [JsonProperty("invoicingDate")]
        public DateTimeOffset? InvoicingDate { get; set; }

        [JsonProperty("acquisitionTimestamp")]
        public DateTimeOffset? AcquisitionTimestamp { get; set; }
    }

    /// <summary>
    /// The service's description of a refused request.
    /// </summary>
    public class ExceptionResponse
    {
        [JsonProperty("exception")]
        public ExceptionType Exception { get; set; }
    }

    public class ExceptionType
    {
        [JsonProperty("serviceCode")]
        public string ServiceCode { get; set; }

        [JsonProperty("serviceName")]
        public string ServiceName { get; set; }

        [JsonProperty("timestamp")]
        public DateTimeOffset? Timestamp { get; set; }

        [JsonProperty("referenceNumber")]
        public string ReferenceNumber { get; set; }

        [JsonProperty("exceptionDetailList")]
        public ICollection<ExceptionDetailType> ExceptionDetailList { get; set; } = new List<ExceptionDetailType>();
    }

    public class ExceptionDetailType
    {
        [JsonProperty("exceptionCode")]
        public int ExceptionCode { get; set; }

        [JsonProperty("exceptionDescription")]
        public string ExceptionDescription { get; set; }
    }
}
