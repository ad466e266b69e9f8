// Stand-in for the AlneDex Community TSA client: the time-stamping service is not available here,
// so no timestamp is ever produced. Only the members this project calls.
using System;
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
            throw new NotSupportedException("The AlneDex Community TSA time-stamping service is not available in this deployment; no timestamp was generated.");
        }

        /// <summary>Answers false: no TSA provider can be set without the service.</summary>
        public static bool SetContractNoticeTSAProvider(string companyCode, string procedureUniqueIdentifier, string market, string portal, string catalogName, string tsaEventUniqueId, ApplicationNamesEnum application, string currentCompanyCode, string currentUserCode)
        {
            return false;
        }
    }
}
