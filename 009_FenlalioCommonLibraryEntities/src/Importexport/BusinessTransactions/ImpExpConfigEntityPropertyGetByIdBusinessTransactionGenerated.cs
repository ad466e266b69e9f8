using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Represents a class that defines a GET business transaction <see cref="ImpExpConfigEntityProperty"/>. This is the base (generated) class.
    /// </summary>
    /// <remarks>
    /// This is an auto generated class by Fenlalio.CommonLibrary.ModelParser.exe. Do not change this file.
    /// </remarks>
    public abstract class ImpExpConfigEntityPropertyGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        /// <summary>
        /// ImpExpConfigEntityPropertyGetByIdBusinessTransactionGenerated 
        /// </summary>
        /// <param name="applicationInfo">applicationInfo</param>
        /// <param name="sessionInfo">sessionInfo</param>
        /// <param name="processInfo">processInfo</param>
        public ImpExpConfigEntityPropertyGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Importexport.ImpExpConfigEntityPropertyGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // This constructor is non-billable: the base receives false and a fixed transaction
            // name.
            SetEventInfo();
        }

        /// <summary>
        /// ImpExpConfigEntityPropertyGetByIdBusinessTransactionGenerated 
        /// </summary>
        /// <param name="applicationInfo">applicationInfo</param>
        /// <param name="sessionInfo">sessionInfo</param>
        /// <param name="processInfo">processInfo</param>
        /// <param name="isBillable">parameter to allow inhibition of the credit queue</param>
        public ImpExpConfigEntityPropertyGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        } 

        #endregion

        /// <summary>
        /// Input
        /// </summary>
        public ImpExpConfigEntityPropertyGetByIdBusinessTransactionInput Input { get; set; }
        
        /// <summary>
        /// Output
        /// </summary>
        public ImpExpConfigEntityPropertyGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Fetches property settings by Input.Id. Input must be set before Execute, because it is
        /// read without a null check.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new ImpExpConfigEntityPropertyGetByIdBusinessTransactionOuput();
            // Output is created before the query, so it exists even if GetById throws, with
            // QueryResult left unset.
            Output.QueryResult = ImpExpConfigEntityPropertyGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        /// <summary>
        /// Billing event name is the transaction name plus "Event". When CreditInfoDetail is blank,
        /// the detail falls back to this instance's UniqueId.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event"
            , Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

    }
} 
