using System;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.ReferenceData.Entities.Core;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Description for the Business Transaction.
    /// </summary>
    public abstract class CultureRefDataGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors .................................................
        /// <summary>
        /// CultureRefDataGetAllBusinessTransactionGenerated Contructor
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo instance</param>
        /// <param name="sessionInfo">SessionInfo instance</param>
        /// <param name="processInfo">ProcessInfo instance</param>
        public CultureRefDataGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
                base("ReferenceData.Core.CultureRefDataGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
           // This constructor fixes the name "ReferenceData.Core.CultureRefDataGetAll" and sets
           // the transaction as not billable.
           SetEventInfo();
        }
        
        /// <summary>
        /// CultureRefDataGetAllBusinessTransactionGenerated Contructor
        /// </summary>
        /// <param name="btName">Business Transaction name</param>
        /// <param name="applicationInfo">ApplicationInfo instance</param>
        /// <param name="sessionInfo">SessionInfo instance</param>
        /// <param name="processInfo">ProcessInfo instance</param>
        public CultureRefDataGetAllBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) :
                 base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Callers that pass their own name and billing flag get the same event setup as the
            // default constructor.
            SetEventInfo();
        }
        #endregion
        #region Properties ....................................................
        /// <summary>
        /// Gets or sets the business transaction input.
        /// </summary>
        /// <value>The Business Transaction input.</value>
        public CultureRefDataGetAllBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Gets or sets the business transaction output.
        /// </summary>
        /// <value>The Business Transaction output.</value>
        public CultureRefDataGetAllBusinessTransactionOuput Output { get; set; }       
       #endregion .............................................................
        #region Methods .......................................................
        /// <summary>
        /// Executes the business transaction logic.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is assigned before the query, so it exists even if the repository call
            // throws, with QueryResult left null.
            Output = new CultureRefDataGetAllBusinessTransactionOuput();
            // A null Input throws here. GetAuditFields is passed on unchanged as a nullable value,
            // so the repository decides what an unset flag means.
            Output.QueryResult = CultureRefData.Repository.GetAll(Input.GetAuditFields);
        }

        /// <summary>
        /// Credit queue management
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name plus "Event"; the UniqueId stands in when
            // CreditInfoDetail is blank.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, (String.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail));
        }
        #endregion        
    }
}
