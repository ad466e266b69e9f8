// Stand-in for the AlneDex Community TSA client: the time-stamping service is not available here;
// GenerateTSA is answered by the small time-stamping authority of TimeStampAuthority.cs (through
// GetTimestamp), no TSA provider can be set. Only the members this project calls.
using System;
using System.Security.Cryptography;
using System.Text;
using AlneDex.Community.TSA;

namespace AlneDex.Community.TSA.Client
{
    public partial class TimestampResult
    {
    }

    public static partial class TSAClient
    {
        public static TimestampResult GenerateTSA(string providerName, string companyCode, string data, string procedureUniqueIdentifier, string documentHash, string market, string portal, string catalogName, string tsaEventUniqueId, ApplicationNamesEnum application, string currentCompanyCode, string currentUserCode, string documentUniqueIdentifier, string documentType, string buyerProcessCode, string supplierProcessCode)
        {
            // The document's hash, or the SHA-256 of the data when no hash is given (TSAHelper passes one or the other).
            string hash = documentHash;
            if (string.IsNullOrEmpty(hash) && data != null)
            {
                using (SHA256 sha = SHA256.Create())
                {
                    hash = Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(data)));
                }
            }
            string provider = string.IsNullOrEmpty(providerName)
                ? GetProviderNameFromEvent(companyCode, procedureUniqueIdentifier, market, portal, catalogName, tsaEventUniqueId, application, currentCompanyCode, currentUserCode)
                : providerName;
            TSATimestamp timestamp = GetTimestamp(hash, ref provider, application, currentCompanyCode, currentUserCode, documentUniqueIdentifier, documentType, buyerProcessCode, supplierProcessCode);
            if (timestamp == null)
            {
                throw new ArgumentException("No timestamp was generated: the hash is no SHA-1, SHA-256, SHA-384 or SHA-512 digest in Base64.", "documentHash");
            }
            return new TimestampResult { ProviderName = provider, Timestamp = timestamp };
        }

        /// <summary>Answers false: no TSA provider can be set without the service.</summary>
        public static bool SetContractNoticeTSAProvider(string companyCode, string procedureUniqueIdentifier, string market, string portal, string catalogName, string tsaEventUniqueId, ApplicationNamesEnum application, string currentCompanyCode, string currentUserCode)
        {
            return false;
        }
    }
}
