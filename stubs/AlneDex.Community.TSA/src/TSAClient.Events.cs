// Stand-in for the AlneDex Community TSA client's event timestamps and lookups: the time-stamping
// service and the Community data behind it are not available here, so no provider or name is ever
// found (null) and an event timestamp cannot be generated; GetTimestamp (and GenerateTSA through it) is
// answered by the small time-stamping authority of TimeStampAuthority.cs (an RFC 3161 token for the hash). Only the
// members this project calls.
using System;
using AlneDex.Community.TSA;

namespace AlneDex.Community.TSA.Client
{
    /// <summary>The request context the TSA service receives.</summary>
    public class RequestMessageInfo
    {
        public ApplicationNamesEnum ApplicationName { get; set; }
        public string AuthenticationMethod { get; set; }
        public string CompanyCode { get; set; }
        public string CultureCode { get; set; }
        public string DocumentIdentifier { get; set; }
        public string DocumentType { get; set; }
        public string FrontEndAddress { get; set; }
        public string HorizontalLanguageCode { get; set; }
        public string LanguageCode { get; set; }
        public string ProcessCode { get; set; }
        public string ProcessCodeBuyerSide { get; set; }
        public string ProcessCodeSupplierSide { get; set; }
        public string RelatedInitTransaction { get; set; }
        public string RemoteHostAddress { get; set; }
        public string SessionId { get; set; }
        public string TimeZoneCode { get; set; }
        public string UserCode { get; set; }
    }

    /// <summary>The TSA product's document type (callers cast numbers to it); no names are used.</summary>
    public enum DocumentTypeDataContract
    {
    }

    /// <summary>A timestamp token and when it was generated.</summary>
    public class TSATimestamp
    {
        public DateTime GeneratedTime { get; set; }
        public string TimeStampToken { get; set; }
    }

    public partial class TimestampResult
    {
        public string ProviderName { get; set; }
        public TSATimestamp Timestamp { get; set; }
    }

    public static partial class TSAClient
    {
        public static void GenerateTSAFromEvent(string tsaEvent, RequestMessageInfo requestMessageInfo, string companyCode, string procedureUniqueIdentifier, string market, string portal, string catalogName, string documentDescription, string documentReference, DocumentTypeDataContract? documentType, string hash, out TimestampResult result, out string tsaReference)
        {
            throw new NotSupportedException("The AlneDex Community TSA time-stamping service is not available in this deployment; no timestamp was generated.");
        }

        /// <summary>An RFC 3161 time-stamp token for the Base64 hash (null for no digest); the provider named stays, none names the local TSA.</summary>
        public static TSATimestamp GetTimestamp(string hash, ref string providerName, ApplicationNamesEnum application, string currentCompanyCode, string currentUserCode, string documentReference, string documentType, string buyerProcessCode, string supplierProcessCode)
        {
            TSATimestamp timestamp = TimeStampAuthority.Stamp(hash);
            if (timestamp != null && string.IsNullOrEmpty(providerName))
            {
                providerName = TimeStampAuthority.ProviderName;
            }
            return timestamp;
        }

        /// <summary>Null: no TSA provider is known without the service.</summary>
        public static string GetProviderNameFromEvent(string companyCode, string procedureUniqueIdentifier, string market, string portal, string catalogName, string tsaEvent, ApplicationNamesEnum application, string currentCompanyCode, string currentUserCode)
        {
            return null;
        }

        /// <summary>Null: the company's legal name cannot be looked up without the Community service.</summary>
        public static string GetCompanyLegalName(string companyCode, ApplicationNamesEnum application, string currentCompanyCode, string currentUserCode)
        {
            return null;
        }

        /// <summary>Null: the user's display name cannot be looked up without the Community service.</summary>
        public static string GetCurrentUserDisplayName(string userCode, ApplicationNamesEnum application, string currentCompanyCode, string currentUserCode)
        {
            return null;
        }
    }
}
