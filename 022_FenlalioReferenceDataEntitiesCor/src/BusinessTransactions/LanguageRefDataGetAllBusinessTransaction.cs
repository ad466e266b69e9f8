using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    ///<summary>
    /// Generated class to be the base for each BT related to sp ReferenceData.Core.LanguageRefDataGetAllBusinessTransactionGenerated
    ///</summary>
    public abstract class LanguageRefDataGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default constructor.
        /// <remarks>name is by default ReferenceData.Core.LanguageRefDataGetAll</remarks>
        /// <remarks>isBillable is by default false</remarks>
        /// </summary>
        ///<param name="applicationInfo">The BT Application Session Info.</param>
        ///<param name="sessionInfo">The BT User Session Info.</param>
        ///<param name="processInfo">The BT Process Session Info.</param>
        public LanguageRefDataGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("ReferenceData.Core.LanguageRefDataGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            //Don't delete, override on the class to set needed informations for the BT
            SetEventInfo();
        }

        /// <summary>
        /// Generated Constructor. Will be used when defining the constructor from the database, if the data has changed.
        /// </summary>
        ///<param name="btName">The BT name.</param>
        ///<param name="applicationInfo">The BT Application Session Info.</param>
        ///<param name="sessionInfo">The BT User Session Info.</param>
        ///<param name="processInfo">The BT Process Session Info.</param>
        ///<param name="isBillable">True to the BT be billable.</param>
        public LanguageRefDataGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo,isBillable)
        {
            //Don't delete, override on the class to set needed informations for the BT
            SetEventInfo();
        }

        /// <summary>
        ///Input to the BT.
        ///</summary>
        public LanguageRefDataGetAllBusinessTransactionInput Input
        {
            // Nothing in this class assigns Input, so the caller must set it before execution;
            // ExecuteInternal reads Input.GetAuditFields and a null Input fails with a
            // NullReferenceException.
            get; set;
        }

        /// <summary>
        ///Output of the BT.
        ///</summary>
        public LanguageRefDataGetAllBusinessTransactionOuput Output
        {
            // Output stays null until ExecuteInternal runs, and each execution replaces it.
            get; set;
        }
        /// <summary>
        /// Output is created before the query, so a failed GetAll leaves Output with a null
        /// QueryResult.
        /// </summary>
        protected override void ExecuteInternal()
        {
            //Don't delete, override on the class to implement your logic.
            //Build BT OutputContract
            Output = new LanguageRefDataGetAllBusinessTransactionOuput();

            // This is the only filter passed, so every language is returned regardless of version
            // or norm. A null GetAuditFields is forwarded as is, and the repository decides what
            // it means.
            Output.QueryResult = LanguageRefDataGenerated.Repository.GetAll(Input.GetAuditFields);
        }
        /// <summary>
        /// The event name is the BT name plus "Event". The detail falls back to UniqueId when
        /// CreditInfoDetail is blank.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            //Don't delete, override on the class to implement your logic.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, (String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail));
        }
    }

    ///<summary>
    ///User implementable class of the business transaction
    ///<remarks>Corresponds to the sp ReferenceData.Core.LanguageRefDataGetAllBusinessTransaction</remarks>
    ///</summary>    
    public class LanguageRefDataGetAllBusinessTransaction : LanguageRefDataGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="applicationInfo">The BT Application Session Info.</param>
        /// <param name="sessionInfo">The BT User Session Info.</param>
        /// <param name="processInfo">The BT Process Session Info.</param>
        public LanguageRefDataGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            //Don't delete, override on the class to set needed informations for the BT
            SetEventInfo();
        }
        /// <summary>
        /// Constructor to be called when a BT is inside another BT.
        /// </summary>
        /// <param name="parent"></param>
        public LanguageRefDataGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            //Don't delete, override on the class to set needed informations for the BT
            SetEventInfo();
        }

        /// <summary>
        /// Generated Constructor. Will be used when defining the constructor from the database, if the data has changed.
        /// </summary>
        ///<param name="btName">The BT name.</param>
        ///<param name="applicationInfo">The BT Application Session Info.</param>
        ///<param name="sessionInfo">The BT User Session Info.</param>
        ///<param name="processInfo">The BT Process Session Info.</param>
        ///<param name="isBillable">True to the BT be billable.</param>
        public LanguageRefDataGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo,isBillable)
        {
            //Don't delete, override on the class to set needed informations for the BT
            SetEventInfo();
        }
    }

    ///<summary>
    ///Input class of the business transaction
    ///</summary>    
    public class LanguageRefDataGetAllBusinessTransactionInputGenerated
    {
        ///<summary>Variable to store the parameter GetAuditFields.</summary>
        ///<remarks>Determines if the audit fields should be bring on the query.</remarks>
        public Nullable<bool> GetAuditFields { get; set; }

        /// <summary>
        /// This constructor is empty, so GetAuditFields starts with no value until the caller sets
        /// it.
        /// </summary>
        public LanguageRefDataGetAllBusinessTransactionInputGenerated()
        {
        }
    }

    ///<summary>
    ///Input of an User Implementable LanguageRefDataGetAllBusinessTransaction.
    ///</summary>    
    public class LanguageRefDataGetAllBusinessTransactionInput : LanguageRefDataGetAllBusinessTransactionInputGenerated
    {
    }

    ///<summary>
    ///Output class of the business transaction
    ///</summary>
    public class LanguageRefDataGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        ///<summary>Variable to store the parameter QueryResult.</summary>
        ///<remarks>BT Query Result.</remarks>
        public CustomList<LanguageRefData> QueryResult { get; set; }

    }

    ///<summary>
    ///Output of an User Implementable LanguageRefDataGetAllBusinessTransactionOuput.
    ///</summary>    
    public class LanguageRefDataGetAllBusinessTransactionOuput : LanguageRefDataGetAllBusinessTransactionOuputGenerated
    {

    }
}
