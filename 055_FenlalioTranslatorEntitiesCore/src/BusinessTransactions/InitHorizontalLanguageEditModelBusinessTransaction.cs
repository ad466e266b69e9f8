/*
 * Prepares the edit form for one horizontal language: it loads the language by id, resolves its
 * scope into selected market, portal and company codes, and fills two choice lists of active
 * markets and portals as code/name pairs. All of these lookups go through one administration
 * client. The company code is turned into a display name through the companies service only when a
 * code was found. When Input.HorizontalLanguageId has no value, the output is a new, empty object
 * with every property null.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.Entities.Common;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// BT that initializes the Edit Model
    /// </summary>
    public class InitHorizontalLanguageEditModelBusinessTransaction : InitHorizontalLanguageEditModelBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor of the business transaction
        /// </summary>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public InitHorizontalLanguageEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The three-argument base fixes the transaction name to
            // Translator.Core.InitHorizontalLanguageEditModel with billing off. It also calls
            // SetEventInfo, so SetEventInfo runs twice through this constructor.
            SetEventInfo();
        }

        /// <summary>
        /// Overload of the constructor
        /// </summary>
        /// <param name="parent"></param>
        public InitHorizontalLanguageEditModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Copies the parent's application, session and process info, so the nested transaction
            // runs in the parent's context under the same fixed name.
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
        public InitHorizontalLanguageEditModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The name and billable flag come from the caller; CreditQueueManagement in the base
            // class builds its event and action names from Name.
            SetEventInfo();
        }

        /// <summary>
        /// Execute Internal operation for the business transaction (InitHorizontalLanguageEditModelBusinessTransaction)
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new InitHorizontalLanguageEditModelBusinessTransactionOuput();

            // Without an id, nothing is loaded and no service is called.
            if (Input.HorizontalLanguageId.HasValue)
            {
                Output.HorizontalLanguageToEdit = HorizontalLanguage.Repository.GetById((long)Input.HorizontalLanguageId);

                // The lists are created before any service call, so the edit screen gets empty
                // lists rather than null when the services return nothing.
                Output.AllMarkets = new CustomList<KeyValuePair>();
                Output.AllPortals = new CustomList<KeyValuePair>();

                using (AdministrationServiceClient scopeClient = new AdministrationServiceClient())
                {
                    var scoperesponsemsg = scopeClient.GetSelectedScopeCriterias(new GetSelectedScopeCriteriasRequestMessage(BusinessTransaction.CurrentContext)
                    {
                        ScopeCode = Output.HorizontalLanguageToEdit.Code
                    });
                    if (scoperesponsemsg != null)
                    {
                        // Unlike the display transaction, these properties store codes, not names;
                        // the list items built below also use Code as their Key.
                        Output.SelectedMarket = scoperesponsemsg.MarketCode;
                        Output.SelectedPortal = scoperesponsemsg.PortalCode;
                        Output.SelectedCompany = scoperesponsemsg.CompanyCode;
                    }

                    // Both lists are fetched before either response is checked. A null response, a
                    // null QueryResult or a Count of zero leaves the matching list empty.
                    var marketresponsemsg = scopeClient.MarketGetAll(new MarketGetAllRequestMessage(BusinessTransaction.CurrentContext));

                    var portalresponsemsg = scopeClient.PortalGetAll(new PortalGetAllRequestMessage(BusinessTransaction.CurrentContext));

                    if (marketresponsemsg != null && marketresponsemsg.QueryResult != null && marketresponsemsg.QueryResult.Count > 0)
                    {
                        foreach(var market in marketresponsemsg.QueryResult.Items)
                        {
                            // Only active entries are offered. Markets are checked through
                            // ActivationState, while portals are checked through State.
                            if(market.ActivationState == BaseStateDataContract.Active)
                            {
                                KeyValuePair marketitem = new KeyValuePair();
                                marketitem.Key = market.Code;
                                marketitem.Value = market.Name;
                                Output.AllMarkets.Add(marketitem);
                            }
                        }
                    }
                    if (portalresponsemsg != null && portalresponsemsg.QueryResult != null && portalresponsemsg.QueryResult.Count > 0)
                    {
                        foreach(var portal in portalresponsemsg.QueryResult.Items)
                        {
                            if(portal.State == BaseStateDataContract.Active)
                            {
                                KeyValuePair portalitem = new KeyValuePair();
                                portalitem.Key = portal.Code;
                                portalitem.Value = portal.Name;
                                Output.AllPortals.Add(portalitem);
                            }
                        }
                    }
                }
                // The companies service is skipped when the scope lookup returned null or had no
                // company code, which leaves CompanyName null.
                if (Output.SelectedCompany != null)
                {
                    using (CompaniesServiceClient companiesClient = new CompaniesServiceClient())
                    {
                        var companyresponsemsg = companiesClient.GetCompanyByCode(new GetCompanyByCodeRequestMessage(BusinessTransaction.CurrentContext)
                        {
                            Code = Output.SelectedCompany
                        });
                        if (companyresponsemsg != null && companyresponsemsg.QueryResult != null)
                        {
                            Output.CompanyName = companyresponsemsg.QueryResult.Name;
                        }
                    }
                }
            }
        }

    }
}
