using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    #region BomAttributeDescriptorGetAll Classes
    /// <summary>
    /// Input for listing every BomAttributeDescriptor.
    /// </summary>
    public class BomAttributeDescriptorGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Declares if the audit fields <CreatedBy, CreatedDate, UpdatedBy, UpdatedDate> must also be returned
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }

    /// <summary>
    /// Customisation point that keeps the generated input untouched.
    /// </summary>
    public class BomAttributeDescriptorGetAllBusinessTransactionInput : BomAttributeDescriptorGetAllBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Holds the list returned by the repository.
    /// </summary>
    public class BomAttributeDescriptorGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<BomAttributeDescriptor> QueryResult { get; set; }
    }


    public class BomAttributeDescriptorGetAllBusinessTransactionOuput : BomAttributeDescriptorGetAllBusinessTransactionOuputGenerated
    {
    }

    /// <summary>
    /// A Business Transaction is a Business Process or a logically independent unit of work.
    /// It is a collection of operations that takes a system from one stable state to another.
    /// A Transaction is guaranteed to begin on a stable state and at the end puts the system
    /// in a stable state.
    /// Observation: This is a generated class. If you need to alter some methods (for instance
    /// to change the method used to generate key, or to hard code some value for debugging purposes)
    /// you should rather customize this class "BomAttributeDescriptorGetAll.BusinessTransaction.cs", located at 
    /// "Entities wich are part of the CommonLibrary/Entities/Querybuilder/BusinessTransactions" folder
    /// </summary>
    public abstract class BomAttributeDescriptorGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <param name="sessionInfo">A SessionInfo containing information about the logged user</param>
        /// <param name="processInfo">A ProcessInfo containing information about the http request</param>
        public BomAttributeDescriptorGetAllBusinessTransactionGenerated(CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Querybuilder.BomAttributeDescriptorGetAll", applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        /// <param name="sessionInfo">A SessionInfo containing information about the logged user</param>
        /// <param name="processInfo">A ProcessInfo containing information about the http request</param>
        public BomAttributeDescriptorGetAllBusinessTransactionGenerated(string btName, CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Input must be set before execution; a null Input throws when ExecuteInternal reads
        /// GetAuditFields.
        /// </summary>
        public BomAttributeDescriptorGetAllBusinessTransactionInput Input { get; set; }
        public BomAttributeDescriptorGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// A fresh Output is created on every run, so earlier results never carry over.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new BomAttributeDescriptorGetAllBusinessTransactionOuput();
            // The nullable flag is passed on as it is, so leaving it unset is left to the
            // repository to interpret.
            Output.QueryResult = BomAttributeDescriptorGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        /// <summary>
        /// Same credit booking rule as the other transactions: "Event" is added to the name, and
        /// the unique id is used when CreditInfoDetail is blank.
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
        public class BomAttributeDescriptorGetAllBusinessTransaction : BomAttributeDescriptorGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Uses the fixed default transaction name from the base constructor.
        /// </summary>
        public BomAttributeDescriptorGetAllBusinessTransaction(CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Inherits context from a parent transaction so nested calls share the user and request.
        /// </summary>
        public BomAttributeDescriptorGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Custom name and billing flag; a different name changes the credit event key.
        /// </summary>
        public BomAttributeDescriptorGetAllBusinessTransaction(string btName, CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
    #endregion BomAttributeDescriptorGetAll Classes
} // Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
