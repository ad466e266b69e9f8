using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    #region BomDescriptorGetAll Classes
    /// <summary>
    /// Input for listing every BomDescriptor.
    /// </summary>
    public class BomDescriptorGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Declares if the audit fields <CreatedBy, CreatedDate, UpdatedBy, UpdatedDate> must also be returned
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }

    public class BomDescriptorGetAllBusinessTransactionInput : BomDescriptorGetAllBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Holds the full list of BomDescriptor entities returned.
    /// </summary>
    public class BomDescriptorGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<BomDescriptor> QueryResult { get; set; }
    }


    public class BomDescriptorGetAllBusinessTransactionOuput : BomDescriptorGetAllBusinessTransactionOuputGenerated
    {
    }

    /// <summary>
    /// A Business Transaction is a Business Process or a logically independent unit of work.
    /// It is a collection of operations that takes a system from one stable state to another.
    /// A Transaction is guaranteed to begin on a stable state and at the end puts the system
    /// in a stable state.
    /// Observation: This is a generated class. If you need to alter some methods (for instance
    /// to change the method used to generate key, or to hard code some value for debugging purposes)
    /// you should rather customize this class "BomDescriptorGetAll.BusinessTransaction.cs", located at 
    /// "Entities wich are part of the CommonLibrary/Entities/Querybuilder/BusinessTransactions" folder
    /// </summary>
    public abstract class BomDescriptorGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <param name="sessionInfo">A SessionInfo containing information about the logged user</param>
        /// <param name="processInfo">A ProcessInfo containing information about the http request</param>
        public BomDescriptorGetAllBusinessTransactionGenerated(CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Querybuilder.BomDescriptorGetAll", applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        /// <param name="sessionInfo">A SessionInfo containing information about the logged user</param>
        /// <param name="processInfo">A ProcessInfo containing information about the http request</param>
        public BomDescriptorGetAllBusinessTransactionGenerated(string btName, CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Input must be assigned before execution or reading GetAuditFields throws.
        /// </summary>
        public BomDescriptorGetAllBusinessTransactionInput Input { get; set; }
        public BomDescriptorGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Read-only operation; it calls the BomDescriptor repository, not the attribute one.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new BomDescriptorGetAllBusinessTransactionOuput();
            // The nullable audit flag reaches the repository unchanged.
            Output.QueryResult = BomDescriptorGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        /// <summary>
        /// Credit booking uses "Event" added to the name, and falls back to the unique id when
        /// CreditInfoDetail is blank.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
        /// <summary>
        /// A Business Transaction is a Business Process or a logically independent unit of work.
        /// It is a collection of operations that takes a system from one stable state to another.
        /// A Transaction is guaranteed to begin on a stable state and at the end puts the system
        /// in a stable state. 
        /// 
        /// EDITABLE FILE - Edit below to create new constructors for this SomeBusinessTransaction
        /// </summary>
        public class BomDescriptorGetAllBusinessTransaction : BomDescriptorGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Default name from the base constructor.
        /// </summary>
        public BomDescriptorGetAllBusinessTransaction(CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Shares the parent's application, session and process info.
        /// </summary>
        public BomDescriptorGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Custom name and billing flag for this run.
        /// </summary>
        public BomDescriptorGetAllBusinessTransaction(string btName, CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
    #endregion BomDescriptorGetAll Classes
} // Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
