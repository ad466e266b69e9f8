using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    ///<summary>
    /// Generated class to be the base for each BT related to sp ReferenceData.Core.IndustrialClassificationRefDataGetAllVersionedBusinessTransactionGenerated
    ///</summary>
    public abstract class IndustrialClassificationRefDataGetAllVersionedBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default constructor.
        /// <remarks>name is by default ReferenceData.Core.IndustrialClassificationRefDataGetAllVersioned</remarks>
        /// <remarks>isBillable is by default false</remarks>
        /// </summary>
        ///<param name="applicationInfo">The BT Application Session Info.</param>
        ///<param name="sessionInfo">The BT User Session Info.</param>
        ///<param name="processInfo">The BT Process Session Info.</param>
        public IndustrialClassificationRefDataGetAllVersionedBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("ReferenceData.Core.IndustrialClassificationRefDataGetAllVersioned", applicationInfo, sessionInfo, processInfo, false)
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
        public IndustrialClassificationRefDataGetAllVersionedBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo,isBillable)
        {
            //Don't delete, override on the class to set needed informations for the BT
            SetEventInfo();
        }

        /// <summary>
        ///Input to the BT.
        ///</summary>
        public IndustrialClassificationRefDataGetAllVersionedBusinessTransactionInput Input
        {
            // Nothing in this class assigns Input, so the caller must set it before execution;
            // ExecuteInternal reads Input.Version at once and a null Input fails with a
            // NullReferenceException.
            get; set;
        }

        /// <summary>
        ///Output of the BT.
        ///</summary>
        public IndustrialClassificationRefDataGetAllVersionedBusinessTransactionOuput Output
        {
            // Output stays null until ExecuteInternal runs, and each execution replaces it with a
            // fresh instance, so a reference held from an earlier run is not updated.
            get; set;
        }
        /// <summary>
        /// Output is created before the repository call, so if GetAllVersioned throws, Output
        /// already exists but its QueryResult is still null.
        /// </summary>
        protected override void ExecuteInternal()
        {
            //Don't delete, override on the class to implement your logic.
            //Build BT OutputContract
            Output = new IndustrialClassificationRefDataGetAllVersionedBusinessTransactionOuput();

            // Version, Norm and GetAuditFields go to the repository unchanged; this class applies
            // no defaults, so null strings and a null GetAuditFields reach the repository as they
            // are.
            Output.QueryResult = IndustrialClassificationRefDataGenerated.Repository.GetAllVersioned(Input.Version, Input.Norm, Input.GetAuditFields);
        }
        /// <summary>
        /// The event name is the BT name with "Event" appended, for example
        /// "ReferenceData.Core.IndustrialClassificationRefDataGetAllVersionedEvent". The detail is
        /// CreditInfoDetail unless it is null, empty or whitespace, in which case UniqueId is used,
        /// so the detail is never blank.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            //Don't delete, override on the class to implement your logic.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, (String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail));
        }
    }

    ///<summary>
    ///User implementable class of the business transaction
    ///<remarks>Corresponds to the sp ReferenceData.Core.IndustrialClassificationRefDataGetAllVersionedBusinessTransaction</remarks>
    ///</summary>    
    public class IndustrialClassificationRefDataGetAllVersionedBusinessTransaction : IndustrialClassificationRefDataGetAllVersionedBusinessTransactionGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="applicationInfo">The BT Application Session Info.</param>
        /// <param name="sessionInfo">The BT User Session Info.</param>
        /// <param name="processInfo">The BT Process Session Info.</param>
        public IndustrialClassificationRefDataGetAllVersionedBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            //Don't delete, override on the class to set needed informations for the BT
            SetEventInfo();
        }
        /// <summary>
        /// Constructor to be called when a BT is inside another BT.
        /// </summary>
        /// <param name="parent"></param>
        public IndustrialClassificationRefDataGetAllVersionedBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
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
        public IndustrialClassificationRefDataGetAllVersionedBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo,isBillable)
        {
            //Don't delete, override on the class to set needed informations for the BT
            SetEventInfo();
        }
    }

    ///<summary>
    ///Input class of the business transaction
    ///</summary>    
    public class IndustrialClassificationRefDataGetAllVersionedBusinessTransactionInputGenerated
    {
        ///<summary>Variable to store the parameter Version.</summary>
        ///<remarks>Version to query</remarks>
        public string Version { get; set; }

        ///<summary>Variable to store the parameter Norm.</summary>
        ///<remarks>Norm to query</remarks>
        public string Norm { get; set; }

        ///<summary>Variable to store the parameter GetAuditFields.</summary>
        ///<remarks>Determines if the audit fields should be brought in the query.</remarks>
        public Nullable<bool> GetAuditFields { get; set; }

        /// <summary>
        /// This constructor is empty, so Version and Norm start as null and GetAuditFields starts
        /// with no value until the caller sets them.
        /// </summary>
        public IndustrialClassificationRefDataGetAllVersionedBusinessTransactionInputGenerated()
        {
        }
    }

    ///<summary>
    ///Input of an User Implementable IndustrialClassificationRefDataGetAllVersionedBusinessTransaction.
    ///</summary>    
    public class IndustrialClassificationRefDataGetAllVersionedBusinessTransactionInput : IndustrialClassificationRefDataGetAllVersionedBusinessTransactionInputGenerated
    {
    }

    ///<summary>
    ///Output class of the business transaction
    ///</summary>
    public class IndustrialClassificationRefDataGetAllVersionedBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        ///<summary>Variable to store the parameter QueryResult.</summary>
        ///<remarks>BT Query Result.</remarks>
        public CustomList<IndustrialClassificationRefData> QueryResult { get; set; }

    }

    ///<summary>
    ///Output of an User Implementable IndustrialClassificationRefDataGetAllVersionedBusinessTransactionOuput.
    ///</summary>    
    public class IndustrialClassificationRefDataGetAllVersionedBusinessTransactionOuput : IndustrialClassificationRefDataGetAllVersionedBusinessTransactionOuputGenerated
    {

    }
}
