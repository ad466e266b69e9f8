using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    #region BomDescriptorGetById Classes
    /// <summary>
    /// Input for fetching one BomDescriptor by its key.
    /// </summary>
    public class BomDescriptorGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Returns the entity of type BomDescriptor with the id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Declares if the audit fields <CreatedBy, CreatedDate, UpdatedBy, UpdatedDate> must also be returned
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }

    public class BomDescriptorGetByIdBusinessTransactionInput : BomDescriptorGetByIdBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// The result may be null when no entity has the given id.
    /// </summary>
    public class BomDescriptorGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public BomDescriptor QueryResult { get; set; }
    }


    public class BomDescriptorGetByIdBusinessTransactionOuput : BomDescriptorGetByIdBusinessTransactionOuputGenerated
    {
    }

    /// <summary>
    /// A Business Transaction is a Business Process or a logically independent unit of work.
    /// It is a collection of operations that takes a system from one stable state to another.
    /// A Transaction is guaranteed to begin on a stable state and at the end puts the system
    /// in a stable state.
    /// Observation: This is a generated class. If you need to alter some methods (for instance
    /// to change the method used to generate key, or to hard code some value for debugging purposes)
    /// you should rather customize this class "BomDescriptorGetById.BusinessTransaction.cs", located at 
    /// "Entities wich are part of the CommonLibrary/Entities/Querybuilder/BusinessTransactions" folder
    /// </summary>
    public abstract class BomDescriptorGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <param name="sessionInfo">A SessionInfo containing information about the logged user</param>
        /// <param name="processInfo">A ProcessInfo containing information about the http request</param>
        public BomDescriptorGetByIdBusinessTransactionGenerated(CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Querybuilder.BomDescriptorGetById", applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        /// <param name="sessionInfo">A SessionInfo containing information about the logged user</param>
        /// <param name="processInfo">A ProcessInfo containing information about the http request</param>
        public BomDescriptorGetByIdBusinessTransactionGenerated(string btName, CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Id defaults to zero if it is never set.
        /// </summary>
        public BomDescriptorGetByIdBusinessTransactionInput Input { get; set; }
        public BomDescriptorGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Output is recreated on every execution.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new BomDescriptorGetByIdBusinessTransactionOuput();
            // Looks up a single descriptor and passes the audit flag through.
            Output.QueryResult = BomDescriptorGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        /// <summary>
        /// Same credit rule: the name plus "Event", with the unique id used when no detail is
        /// given.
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
        public class BomDescriptorGetByIdBusinessTransaction : BomDescriptorGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Default name from the base constructor.
        /// </summary>
        public BomDescriptorGetByIdBusinessTransaction(CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Nested use under a parent transaction's context.
        /// </summary>
        public BomDescriptorGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Custom name and billing flag for this run.
        /// </summary>
        public BomDescriptorGetByIdBusinessTransaction(string btName, CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
    #endregion BomDescriptorGetById Classes
} // Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
