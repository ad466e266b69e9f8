/*
 * Looks up company names for a list of company codes through a remote companies service client and
 * returns code/name pairs. The other two interface members have no behavior: one returns null and
 * one does nothing.
 */
using System.Collections.Generic;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Translator.Entities
{
    public class CompanyService : ICompanyService
    {
        public List<KeyValuePair<string, string>> GetCompanyNamesByCodes(List<string> codes)
        {
            // The client is disposed when the using block ends, which is after the response has
            // been read into the result list.
            using (var client = new CompaniesServiceClient())
            {
                var toRet = new List<KeyValuePair<string, string>>();

                var request = new GetCompanyNamesByCodesRequestMessage(BusinessTransaction.CurrentContext);
                request.QueryParameters = new GetCompanyNamesByCodesQueryParametersDataContract();
                request.QueryParameters.Codes = new StringListDataRecord();
                request.QueryParameters.Codes.AddRange(codes);

                var response = client.GetCompanyNamesByCodes(request);

                // A null query result gives an empty list. Pairs keep the order of Items, and
                // duplicate codes are not merged.
                if (response.QueryResult != null)
                {
                    foreach (var ecObj in response.QueryResult.Items)
                    {
                        toRet.Add(new KeyValuePair<string, string>(ecObj.CompanyCode, ecObj.Name));
                    }
                }

                return toRet;
            }

        }

        public string GetCatalogNameFromProcedureProfile(string ppi)
        {
            return null;
        }

        public void DispatchErrorAndOmissionsMessagesToAllSupllier(string dossierUniqueIdentifier, long messageID)
        {

        }
    }
}
