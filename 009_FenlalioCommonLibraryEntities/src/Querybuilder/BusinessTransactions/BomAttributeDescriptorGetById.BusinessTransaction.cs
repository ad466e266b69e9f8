using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    #region BomAttributeDescriptorGetById Classes
    /// <summary>
    /// Input for fetching one BomAttributeDescriptor by its key.
    /// </summary>
    public class BomAttributeDescriptorGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Returns the entity of type BomAttributeDescriptor with the id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Declares if the audit fields <CreatedBy, CreatedDate, UpdatedBy, UpdatedDate> must also be returned
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }

    public class BomAttributeDescriptorGetByIdBusinessTransactionInput : BomAttributeDescriptorGetByIdBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// QueryResult holds whatever the repository returns for the id, which may be null if no row
    /// matches.
    /// </summary>
    public class BomAttributeDescriptorGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public BomAttributeDescriptor QueryResult { get; set; }
    }


    public class BomAttributeDescriptorGetByIdBusinessTransactionOuput : BomAttributeDescriptorGetByIdBusinessTransactionOuputGenerated
    {
    }

    /// <summary>
    /// A Business Transaction is a Business Process or a logically independent unit of work.
    /// It is a collection of operations that takes a system from one stable state to another.
    /// A Transaction is guaranteed to begin on a stable state and at the end puts the system
    /// in a stable state.
    /// Observation: This is a generated class. If you need to alter some methods (for instance
    /// to change the method used to generate key, or to hard code some value for debugging purposes)
    /// you should rather customize this class "BomAttributeDescriptorGetById.BusinessTransaction.cs", located at 
    /// "Entities wich are part of the CommonLibrary/Entities/Querybuilder/BusinessTransactions" folder
    /// </summary>
    public abstract class BomAttributeDescriptorGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <param name="sessionInfo">A SessionInfo containing information about the logged user</param>
        /// <param name="processInfo">A ProcessInfo containing information about the http request</param>
        public BomAttributeDescriptorGetByIdBusinessTransactionGenerated(CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Querybuilder.BomAttributeDescriptorGetById", applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        /// <param name="sessionInfo">A SessionInfo containing information about the logged user</param>
        /// <param name="processInfo">A ProcessInfo containing information about the http request</param>
        public BomAttributeDescriptorGetByIdBusinessTransactionGenerated(string btName, CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Must be assigned before execution; Id defaults to zero when it is never set.
        /// </summary>
        public BomAttributeDescriptorGetByIdBusinessTransactionInput Input { get; set; }
        public BomAttributeDescriptorGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Always replaces Output, even when the lookup finds nothing.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new BomAttributeDescriptorGetByIdBusinessTransactionOuput();
            // The audit flag is passed through without a default.
            Output.QueryResult = BomAttributeDescriptorGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        /// <summary>
        /// Credits are booked under the name plus "Event", with the unique id as detail when none
        /// is given.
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
        public class BomAttributeDescriptorGetByIdBusinessTransaction : BomAttributeDescriptorGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Default transaction name taken from the base constructor.
        /// </summary>
        public BomAttributeDescriptorGetByIdBusinessTransaction(CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes the context of the parent transaction for nested execution.
        /// </summary>
        public BomAttributeDescriptorGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Overrides the name and the billing flag, which changes how credits are keyed.
        /// </summary>
        public BomAttributeDescriptorGetByIdBusinessTransaction(string btName, CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
    #endregion BomAttributeDescriptorGetById Classes
} // Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
