using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    ///<summary>
    /// Generated class to be the base for each BT related to sp ReferenceData.Core.IndustrialClassificationRefDataGetByIdBusinessTransactionGenerated
    ///</summary>
    public abstract class IndustrialClassificationRefDataGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default constructor.
        /// <remarks>name is by default ReferenceData.Core.IndustrialClassificationRefDataGetById</remarks>
        /// <remarks>isBillable is by default false</remarks>
        /// </summary>
        ///<param name="applicationInfo">The BT Application Session Info.</param>
        ///<param name="sessionInfo">The BT User Session Info.</param>
        ///<param name="processInfo">The BT Process Session Info.</param>
        public IndustrialClassificationRefDataGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("ReferenceData.Core.IndustrialClassificationRefDataGetById", applicationInfo, sessionInfo, processInfo, false)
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
        public IndustrialClassificationRefDataGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo,isBillable)
        {
            //Don't delete, override on the class to set needed informations for the BT
            SetEventInfo();
        }

        /// <summary>
        ///Input to the BT.
        ///</summary>
        public IndustrialClassificationRefDataGetByIdBusinessTransactionInput Input
        {
            // Nothing in this class assigns Input, so the caller must set it before execution;
            // ExecuteInternal reads Input.Code at once and a null Input fails with a
            // NullReferenceException.
            get; set;
        }

        /// <summary>
        ///Output of the BT.
        ///</summary>
        public IndustrialClassificationRefDataGetByIdBusinessTransactionOuput Output
        {
            // Output stays null until ExecuteInternal runs, and each execution replaces it with a
            // fresh instance.
            get; set;
        }
        /// <summary>
        /// Output is created before the query, so a failed GetById leaves Output in place with a
        /// null QueryResult.
        /// </summary>
        protected override void ExecuteInternal()
        {
            //Don't delete, override on the class to implement your logic.
            //Build BT OutputContract
            Output = new IndustrialClassificationRefDataGetByIdBusinessTransactionOuput();

            // The lookup needs Code, Version and Norm together, and they are passed in exactly
            // that order; swapping string arguments would still compile. QueryResult holds a
            // single entity, not a list.
            Output.QueryResult = IndustrialClassificationRefDataGenerated.Repository.GetById(Input.Code, Input.Version, Input.Norm, Input.GetAuditFields);
        }
        /// <summary>
        /// The event name is the BT name plus "Event". The detail falls back to UniqueId when
        /// CreditInfoDetail is blank, so every credited call carries an identifier.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            //Don't delete, override on the class to implement your logic.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, (String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail));
        }
    }

    ///<summary>
    ///User implementable class of the business transaction
    ///<remarks>Corresponds to the sp ReferenceData.Core.IndustrialClassificationRefDataGetByIdBusinessTransaction</remarks>
    ///</summary>    
    public class IndustrialClassificationRefDataGetByIdBusinessTransaction : IndustrialClassificationRefDataGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="applicationInfo">The BT Application Session Info.</param>
        /// <param name="sessionInfo">The BT User Session Info.</param>
        /// <param name="processInfo">The BT Process Session Info.</param>
        public IndustrialClassificationRefDataGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            //Don't delete, override on the class to set needed informations for the BT
            SetEventInfo();
        }
        /// <summary>
        /// Constructor to be called when a BT is inside another BT.
        /// </summary>
        /// <param name="parent"></param>
        public IndustrialClassificationRefDataGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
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
        public IndustrialClassificationRefDataGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo,isBillable)
        {
            //Don't delete, override on the class to set needed informations for the BT
            SetEventInfo();
        }
    }

    ///<summary>
    ///Input class of the business transaction
    ///</summary>    
    public class IndustrialClassificationRefDataGetByIdBusinessTransactionInputGenerated
    {
        ///<summary>Variable to store the parameter Code.</summary>
        ///<remarks>Code to query.</remarks>
        public string Code { get; set; }

        ///<summary>Variable to store the parameter Version.</summary>
        ///<remarks>Version to query.</remarks>
        public string Version { get; set; }

        ///<summary>Variable to store the parameter Norm.</summary>
        ///<remarks>Norm to query.</remarks>
        public string Norm { get; set; }

        ///<summary>Variable to store the parameter GetAuditFields.</summary>
        ///<remarks>Determines if the audit fields should be brought in the query.</remarks>
        public Nullable<bool> GetAuditFields { get; set; }

        /// <summary>
        /// This constructor is empty, so Code, Version and Norm start as null and GetAuditFields
        /// starts with no value.
        /// </summary>
        public IndustrialClassificationRefDataGetByIdBusinessTransactionInputGenerated()
        {
        }
    }

    ///<summary>
    ///Input of an User Implementable IndustrialClassificationRefDataGetByIdBusinessTransaction.
    ///</summary>    
    public class IndustrialClassificationRefDataGetByIdBusinessTransactionInput : IndustrialClassificationRefDataGetByIdBusinessTransactionInputGenerated
    {
    }

    ///<summary>
    ///Output class of the business transaction
    ///</summary>
    public class IndustrialClassificationRefDataGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        ///<summary>Variable to store the parameter QueryResult.</summary>
        ///<remarks>BT Query Result.</remarks>
        public IndustrialClassificationRefData QueryResult { get; set; }

    }

    ///<summary>
    ///Output of an User Implementable IndustrialClassificationRefDataGetByIdBusinessTransactionOuput.
    ///</summary>    
    public class IndustrialClassificationRefDataGetByIdBusinessTransactionOuput : IndustrialClassificationRefDataGetByIdBusinessTransactionOuputGenerated
    {

    }
}
