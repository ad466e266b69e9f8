/*
 * Returns one page of sentence values for an application and language. The generated base would
 * forward every input field to the SentenceValue repository unchanged. The concrete class
 * overrides that step: it fetches one extra row to detect whether more rows exist, trims it, and
 * records an event description. In the override, FilterUnusualTypes is always true and Marketplace
 * is not sent to the repository, so those input fields only reach the description.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class GetValuesByApplicationBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers under the fixed name Translator.Core.GetValuesByApplication as non-billable.
        /// </summary>
        public GetValuesByApplicationBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.GetValuesByApplication", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public GetValuesByApplicationBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region Transaction Result and Input Accessors
        public GetValuesByApplicationBusinessTransactionInput Input { get; set; }
        public GetValuesByApplicationBusinessTransactionOuput Output { get; set; }

        #endregion
        /// <summary>
        /// GetValuesByApplicationBusinessTransaction overrides this with its paged version.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new GetValuesByApplicationBusinessTransactionOuput();

            Output.QueryResult = SentenceValueGenerated.Repository.GetValuesByApplication(
                      Input.Application, 
                      Input.LanguageCode, 
                      Input.StartIndex, 
                      Input.EndIndex, 
                      Input.FilterUnusualTypes, 
                      Input.Marketplace 
             );

        }

        /// <summary>
        /// En caso de tener implementado un ventaneo de creditos, acciones posteriores al procesamiento a realizar en la cola de creditos
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus Event; a blank CreditInfoDetail falls back to UniqueId
            // text.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                                                          GetCompanyCode(),
                                                          GetUserCode(),
                                                          this.Name + "Event",
                                                          this.Name,
                                                          string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);

        }
    }
    public class GetValuesByApplicationBusinessTransaction : GetValuesByApplicationBusinessTransactionGenerated
    {
        public GetValuesByApplicationBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        public GetValuesByApplicationBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public GetValuesByApplicationBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // The index range counts both ends: StartIndex 0 and EndIndex 9 give 10 expected rows.
            int expectedEntitiesNumber = Input.EndIndex - Input.StartIndex + 1;

            Output = new GetValuesByApplicationBusinessTransactionOuput();
            // The end bound is raised by one so that one row past the page can come back, and the
            // type filter is forced on.
            Output.QueryResult = SentenceValueGenerated.Repository.GetValuesByApplication(
                Input.Application, 
                Input.LanguageCode, 
                Input.StartIndex, 
                Input.EndIndex + 1,
                true,
                null);
            

            // An extra row means more data exists. With 10 expected and 11 returned,
            // HasMoreEntities is set and the list is trimmed back to 10; with 10 or fewer
            // returned, the flag is left untouched.
            if (Output.QueryResult.Count > expectedEntitiesNumber)
            {
                Output.QueryResult.HasMoreEntities = true;
                Output.QueryResult.RemoveAt(Output.QueryResult.Count - 1);
            }
            // The description reads as client name plus marketplace, then application, then
            // language. Client Web, marketplace MX, application App and language es give "WebMX |
            // App | es". An empty application or language becomes a NoApplicationDefinied or
            // NoLanguageDefined placeholder.
            SetEventDescription(string.Format("{3}{2} | {0} | {1}",
                                              !String.IsNullOrEmpty(Input.Application) ? Input.Application : "NoApplicationDefinied",
                                              !String.IsNullOrEmpty(Input.LanguageCode) ? Input.LanguageCode : "NoLanguageDefined",
                                              !String.IsNullOrEmpty(Input.Marketplace) ? Input.Marketplace : "",
                                              !String.IsNullOrEmpty(CurrentContext.ClientApplicationName) ? CurrentContext.ClientApplicationName : ""
                                              ));
        }
    }
}
