/*
 * Loads one horizontal language by id and fills a display output with it and the readable names of
 * the market, portal and company tied to it. The language's Code is sent as a scope code to the
 * administration service, which returns three codes. The same client then turns the market and
 * portal codes into names, and the companies service turns the company code into a name. Output is
 * replaced on every run, and each name stays null when its lookup returns null or no QueryResult.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Companies;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// BT that initializes the Display Model
    /// </summary>
    public class InitHorizontalLanguageDisplayModelBusinessTransaction : InitHorizontalLanguageDisplayModelBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor of the business transaction
        /// </summary>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public InitHorizontalLanguageDisplayModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Overload of the constructor
        /// </summary>
        /// <param name="parent"></param>
        public InitHorizontalLanguageDisplayModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Overload of the constructor
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        /// <param name="isBillable"></param>
        public InitHorizontalLanguageDisplayModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Execute Internal operation for the business transaction (InitHorizontalLanguageDisplayModelBusinessTransaction)
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new output object is created so that nothing from an earlier Execute carries over
            // into this one.
            Output = new InitHorizontalLanguageDisplayModelBusinessTransactionOuput();

            // The cast requires Input.HorizontalLanguageId to have a value; a null id makes it
            // throw InvalidOperationException before any service is called.
            Output.HorizontalLanguageToDisplay = HorizontalLanguage.Repository.GetById((long)Input.HorizontalLanguageId);

            // Only the scope lookup writes these codes. If it returns null, they keep their
            // initial values and the market, portal and company lookups below still run with those
            // values.
            string marketCode = "";
            string portalCode = "";
            string companyCode = "";

            using (AdministrationServiceClient scopeClient = new AdministrationServiceClient())
            {
                var scoperesponsemsg = scopeClient.GetSelectedScopeCriterias(new GetSelectedScopeCriteriasRequestMessage(BusinessTransaction.CurrentContext)
                {
                    ScopeCode = Output.HorizontalLanguageToDisplay.Code
                });
                if (scoperesponsemsg != null)
                {
                    marketCode = scoperesponsemsg.MarketCode;
                    portalCode = scoperesponsemsg.PortalCode;
                    companyCode = scoperesponsemsg.CompanyCode;
                }

                // Market and portal names are looked up on the same administration client before
                // it is disposed. Unlike the edit transaction, this output receives names, not
                // codes.
                var marketresponsemsg = scopeClient.MarketGetByCode(new MarketGetByCodeRequestMessage(BusinessTransaction.CurrentContext)
                {
                    MarketCode = marketCode
                });

                if (marketresponsemsg != null && marketresponsemsg.QueryResult != null)
                {
                    // A response without a QueryResult leaves SelectedMarket null; the code is not
                    // used as a fallback.
                    Output.SelectedMarket = marketresponsemsg.QueryResult.Name;
                }

                var portalresponsemsg = scopeClient.PortalGetByCode(new PortalGetByCodeRequestMessage(BusinessTransaction.CurrentContext)
                {
                    PortalCode = portalCode
                });

                if (portalresponsemsg != null && portalresponsemsg.QueryResult != null)
                {
                    Output.SelectedPortal = portalresponsemsg.QueryResult.Name;
                }
            }
            // The company name needs a separate companies service client, which is opened only
            // after the administration client has been disposed.
            using (CompaniesServiceClient companiesClient = new CompaniesServiceClient())
            {
                var companyresponsemsg = companiesClient.GetCompanyByCode(new GetCompanyByCodeRequestMessage(BusinessTransaction.CurrentContext)
                {
                    Code = companyCode
                });
                if (companyresponsemsg != null && companyresponsemsg.QueryResult != null)
                {
                    Output.SelectedCompany = companyresponsemsg.QueryResult.Name;
                }
            }
        }

    }
}
