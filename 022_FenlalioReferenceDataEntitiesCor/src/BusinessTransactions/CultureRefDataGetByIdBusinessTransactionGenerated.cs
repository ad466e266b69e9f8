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
    public abstract class CultureRefDataGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors .................................................
        /// <summary>
        /// CultureRefDataGetByIdBusinessTransactionGenerated Contructor
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo instance</param>
        /// <param name="sessionInfo">SessionInfo instance</param>
        /// <param name="processInfo">ProcessInfo instance</param>
        public CultureRefDataGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
                base("ReferenceData.Core.CultureRefDataGetById", applicationInfo, sessionInfo, processInfo, false)
        {
           // This constructor fixes the name "ReferenceData.Core.CultureRefDataGetById" and sets
           // the transaction as not billable.
           SetEventInfo();
        }
        
        /// <summary>
        /// CultureRefDataGetByIdBusinessTransactionGenerated Contructor
        /// </summary>
        /// <param name="btName">Business Transaction name</param>
        /// <param name="applicationInfo">ApplicationInfo instance</param>
        /// <param name="sessionInfo">SessionInfo instance</param>
        /// <param name="processInfo">ProcessInfo instance</param>
        public CultureRefDataGetByIdBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) :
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
        public CultureRefDataGetByIdBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Gets or sets the business transaction output.
        /// </summary>
        /// <value>The Business Transaction output.</value>
        public CultureRefDataGetByIdBusinessTransactionOuput Output { get; set; }       
       #endregion .............................................................
        #region Methods .......................................................
        /// <summary>
        /// Executes the business transaction logic.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is created before the lookup, so it exists even when the lookup throws.
            Output = new CultureRefDataGetByIdBusinessTransactionOuput();
            // Code and GetAuditFields are passed on unchecked, so a null or blank code goes
            // straight to the repository, which decides how to handle it.
            Output.QueryResult = CultureRefData.Repository.GetById(Input.Code, Input.GetAuditFields);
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
