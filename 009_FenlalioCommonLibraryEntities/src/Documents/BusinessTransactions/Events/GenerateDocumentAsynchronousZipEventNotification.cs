/*
 * Builds the parameter set for the notification event of an asynchronous document zip transaction
 * and hands it to EventEngine. The abstract base stores the context objects and the transaction,
 * and its RaiseEvent runs InitFields, fills Parameters with five keys from abstract getters, then
 * raises the named event with the transaction's application name, runtime type name, user and
 * company codes and TS reference. The concrete class fills those getters from the users, companies
 * and tendering services and from app settings, falling back to fixed defaults when a lookup fails
 * or comes back empty. Because keys go in with Dictionary.Add, each instance can raise its event
 * only once.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Events;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Documents;

using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Users;


using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.Events {
    public abstract class GenerateDocumentAsynchronousZipEventNotificationGenerated{

        /// <summary>
        /// Created empty in the constructor and filled only by RaiseEvent; a second RaiseEvent on
        /// the same instance would throw ArgumentException on the duplicate "Language" key.
        /// </summary>
        protected Dictionary<string, Object> Parameters { get; set; }

        private ApplicationInfo _appInfo;
        protected ApplicationInfo AppInfo {
            get {
                return this._appInfo;
            }
        }

        private SessionInfo _sessInfo;
        protected SessionInfo SessInfo {
            get {
                return this._sessInfo;
            }
        }

        private ProcessInfo _procInfo;
        protected ProcessInfo ProcInfo {
            get {
                return this._procInfo;
            }
        }

	    /// <summary>
	    /// Source of the event's application name, user and company codes and TS reference, and the
	    /// context handed to every service request in the derived class.
	    /// </summary>
	    private GenerateDocumentAsynchronousZipBusinessTransaction _bt;
        protected GenerateDocumentAsynchronousZipBusinessTransaction BT {
            get {
                return _bt;            
            }
        }

        /// <summary>
        /// Input and Output read through _bt on each access, so they show the transaction's current
        /// state; being private, they are not reachable from the derived class, which goes through
        /// BT.Input instead.
        /// </summary>
        private GenerateDocumentAsynchronousZipBusinessTransactionInput Input {
            get{
               return _bt.Input;
            }
        }

        private GenerateDocumentAsynchronousZipBusinessTransactionOuput Output {
            get{
               return _bt.Output;
            }
        }

        /// <summary>
        /// Stores the references without checking them; a null bt only surfaces later, when
        /// RaiseEvent reads BT members.
        /// </summary>
        public GenerateDocumentAsynchronousZipEventNotificationGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, GenerateDocumentAsynchronousZipBusinessTransaction bt) {
            this.Parameters = new Dictionary<string, object>();
            this._appInfo = applicationInfo;
            this._sessInfo = sessionInfo;
            this._procInfo = processInfo;
            this._bt = bt;
        }


        /// <summary>
        /// InitFields runs first so an override can prepare state before the getters are read; the
        /// getters then run in the order Language, User.DisplayName, User.Code, AvailableDays,
        /// Market.
        /// </summary>
        public virtual void RaiseEvent(){ 
            InitFields();

            Parameters.Add("Language", getLanguage());
            Parameters.Add("User.DisplayName", getUserDisplayName());
            Parameters.Add("User.Code", getUserCode());
            Parameters.Add("AvailableDays", getAvailableDays());
            Parameters.Add("Market", getMarket());

            EventEngine.RaiseEvent("CommonLibrary.Documents.GenerateDocumentAsynchronousZip.GenerateDocumentAsynchronousZip", true, this.BT.ClientApplicationName,this.BT.GetType().ToString(),this.BT.GetUserCode(),this.BT.GetCompanyCode(),null,Parameters,this.BT.TSReference,true,this.BT);
        }

        /// <summary>
        /// Empty hook; neither class here overrides it.
        /// </summary>
        protected virtual void InitFields() {
        }

        /// <summary>
        /// Returns true unconditionally here, and the derived class keeps that behaviour.
        /// </summary>
        public virtual bool NeedProcessEvent(){
           return true;
        }

        /// <summary>
        /// Each getter supplies one string value for Parameters; the derived class decides where it
        /// comes from and what to use when the source fails.
        /// </summary>
        protected abstract string getLanguage();

        protected abstract string getUserDisplayName();

        protected abstract string getUserCode();

        protected abstract string getAvailableDays();

        protected abstract string getMarket();

    }

    public class GenerateDocumentAsynchronousZipEventNotification : GenerateDocumentAsynchronousZipEventNotificationGenerated {

        /// <summary>
        /// Cache for the logged company's event data, filled on first use of OwnerCompany.
        /// </summary>
        private GetCompanyEventDataByCodeQueryResultSetDataContract _ownerCompany;

        public GenerateDocumentAsynchronousZipEventNotification(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, GenerateDocumentAsynchronousZipBusinessTransaction bt) : base(applicationInfo, sessionInfo, processInfo, bt) {}

        /// <summary>
        /// Fetched lazily by the session's logged company code; if the service returns a null
        /// QueryResult the field stays null and the next access calls the service again. Service
        /// exceptions propagate to the caller, which getMarket catches.
        /// </summary>
        private GetCompanyEventDataByCodeQueryResultSetDataContract OwnerCompany {
            get {
                if (this._ownerCompany == null) {
                    using (CompaniesServiceClient svc = new CompaniesServiceClient()) {
                        GetCompanyEventDataByCodeRequestMessage request = new GetCompanyEventDataByCodeRequestMessage(BT);            
                        request.CompanyCode = BT.SessionInfo.LoggedCompanyCode;
                        GetCompanyEventDataByCodeResponseMessage response = svc.GetCompanyEventDataByCode(request);
                        _ownerCompany = response .QueryResult;
                    }
                }
                return this._ownerCompany;
            }
        }

        /// <summary>
        /// Looks up the responsible user's default settings and returns their language code; a null
        /// response, null result, empty code or any exception all yield "es-CO".
        /// </summary>
        protected override string getLanguage() {
            try
            {
                using (UsersServiceClient svc = new UsersServiceClient()) {
                    GetUserDefaultSettingsByUserCodeRequestMessage request = new GetUserDefaultSettingsByUserCodeRequestMessage(BT);                        
                    request.UserCode = BT.ResponsibleUser;
                    GetUserDefaultSettingsByUserCodeResponseMessage response = svc.GetUserDefaultSettingsByUserCode(request);
                    if (response != null && response.QueryResult != null && !string.IsNullOrEmpty(response.QueryResult.LanguageCode))
                    {
                        return response.QueryResult.LanguageCode;
                    }
                }
            }
            catch (Exception)
            {
                return "es-CO";
            }
            return "es-CO";
        }

        /// <summary>
        /// Returns the responsible user's display name, or null when the lookup fails or the name
        /// is empty, so the parameter can be null.
        /// </summary>
        protected override string getUserDisplayName() {
            try
            {
                using (UsersServiceClient svc = new UsersServiceClient()) {
                    GetUserByUserCodeRequestMessage request = new GetUserByUserCodeRequestMessage(BT) { UserCode = BT.ResponsibleUser };
                    GetUserByUserCodeResponseMessage response = svc.GetUserByUserCode(request);
                    if (response != null && response.QueryResult != null && !string.IsNullOrEmpty(response.QueryResult.DisplayName))
                    {
                        return response.QueryResult.DisplayName;
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }

        /// <summary>
        /// An empty ResponsibleUser is turned into null, so the parameter is either a non-empty
        /// code or null.
        /// </summary>
        protected override string getUserCode() {
            if(!string.IsNullOrEmpty(BT.ResponsibleUser)){
                return BT.ResponsibleUser;
            }
            return null;
        }

        /// <summary>
        /// When the DocumentAsyncTTL key is missing, the indexer returns null and ToString throws
        /// NullReferenceException, which is caught and gives "3".
        /// </summary>
        protected override string getAvailableDays() {
            try {
                return System.Configuration.ConfigurationManager.AppSettings["DocumentAsyncTTL"].ToString();
            }
            catch (Exception) {
                return "3";
            }
        }

        /// <summary>
        /// Prefers the owner company's main market; if that is null or empty, it asks the tendering
        /// service for the contract notice of the input PPI and returns the notice's Market.
        /// Example: MainMarketCode "" and no notice returned gives back "" rather than the default.
        /// A null OwnerCompany or any exception gives "GovCo".
        /// </summary>
        protected override string getMarket() {
            try
            {
                if (OwnerCompany != null)
                {
                    string market = OwnerCompany.MainMarketCode;

                    if (string.IsNullOrEmpty(market))
                    {
                        using (TenderingServiceClient svc = new TenderingServiceClient())
                        {
                            GetContractNoticeByPPIContractNoticeRequestMessage request = new GetContractNoticeByPPIContractNoticeRequestMessage(BT);
                            request.PPI = BT.Input.PPI;
                            GetContractNoticeByPPIContractNoticeResponseMessage response = svc.GetContractNoticeByPPIContractNotice(request);
                            if (response != null && response.Notice != null)
                            {
                                return response.Notice.Market;
                            }
                        }
                    }
                    return market;
                }
            }
            catch
            {
                return "GovCo";
            }
            return "GovCo";
        }

        /// <summary>
        /// Repeats the base sequence in full instead of calling base.RaiseEvent, so the service
        /// calls in the getters happen once per raise, in the same order.
        /// </summary>
        public override void RaiseEvent()
        {
            InitFields();

            Parameters.Add("Language", getLanguage());
            Parameters.Add("User.DisplayName", getUserDisplayName());
            Parameters.Add("User.Code", getUserCode());
            Parameters.Add("AvailableDays", getAvailableDays());
            Parameters.Add("Market", getMarket());

            EventEngine.RaiseEvent("CommonLibrary.Documents.GenerateDocumentAsynchronousZip.GenerateDocumentAsynchronousZip", true, this.BT.ClientApplicationName,this.BT.GetType().ToString(),this.BT.GetUserCode(),this.BT.GetCompanyCode(),null,Parameters,this.BT.TSReference,true,this.BT);
        }
    }
}
