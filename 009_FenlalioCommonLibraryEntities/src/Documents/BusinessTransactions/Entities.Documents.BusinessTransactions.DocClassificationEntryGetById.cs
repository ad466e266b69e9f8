using System.Diagnostics.CodeAnalysis;
using System.Linq;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// BusinessTransaction that retrieves from the database a DocClassificationEntry, identified by its id.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class DocClassificationEntryGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructs the first time the BusinessTransaction occurs in the process, with given params.
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo object related to this process</param>
        /// <param name="sessionInfo">SessionInfo object related to this process</param>
        /// <param name="processInfo">ProcessInfo object related to this process</param>
        public DocClassificationEntryGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.DocClassificationEntryGetById", applicationInfo, sessionInfo, processInfo, false)
        {
           // SetEventInfo runs here and again in every derived constructor.
           SetEventInfo();
        }

        /// <summary>
        /// Constructs a BusinessTransaction nested within another BT.
        /// </summary>
        /// <param name="btName">The VB type name of this new BT.</param>
        /// <param name="applicationInfo">ApplicationInfo object related to this process</param>
        /// <param name="sessionInfo">SessionInfo object related to this process</param>
        /// <param name="processInfo">ProcessInfo object related to this process</param>
        /// <param name="isBillable">Determines if this BT is a billable (external) BT or an internaly (computed) BT</param>
        public DocClassificationEntryGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The caller sets the name and billable flag, unlike the constructor above, which
            // passes isBillable as false.
            SetEventInfo();
        }

        /// <summary>
        /// BusinessTransaction input information
        /// </summary>
        public DocClassificationEntryGetByIdBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// BusinessTransaction output information
        /// </summary>
        public DocClassificationEntryGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Executes the main logic of the BusinessTransaction
        /// Get a DocClassificationEntry identified by its Id.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is replaced on every execution, so a reused instance does not keep an earlier
            // result.
            Output = new DocClassificationEntryGetByIdBusinessTransactionOuput();
            // Id and GetAuditFields are passed through as given; no range check is made on Id
            // here. Input must be set before execution, or this line throws.
            Output.QueryResult = DocClassificationEntryGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }



    }

    /// <summary>
    /// BusinessTransaction that retrieves from the database a DocClassificationEntry, identified by its id.
    /// This is the specialized template class in which custom changes can be implemented.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class DocClassificationEntryGetByIdBusinessTransaction : DocClassificationEntryGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructs the first time the BusinessTransaction occurs in the process, with given params.
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo object related to this process</param>
        /// <param name="sessionInfo">SessionInfo object related to this process</param>
        /// <param name="processInfo">ProcessInfo object related to this process</param>
        public DocClassificationEntryGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Constructs a BusinessTransaction nested within another BT.
        /// </summary>
        /// <param name="parent">The parent BusinessTransaction</param>
        public DocClassificationEntryGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // The nested instance gets the parent's context but keeps the fixed name and is never
            // billable.
            SetEventInfo();
        }

        /// <summary>
        /// Constructs a BusinessTransaction nested within another BT.
        /// </summary>
        /// <param name="btName">The VB type name of this new BT.</param>
        /// <param name="applicationInfo">ApplicationInfo object related to this process</param>
        /// <param name="sessionInfo">SessionInfo object related to this process</param>
        /// <param name="processInfo">ProcessInfo object related to this process</param>
        /// <param name="isBillable">Determines if this BT is a billable (external) BT or an internaly (computed) BT</param>
        public DocClassificationEntryGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

    }

    /// <summary>
    /// BusinessTransaction Input for DocClassificationEntryGetById
    /// This is the Input class. It should not be modified,
    /// since it is a generated file.
    /// </summary>
    public class DocClassificationEntryGetByIdBusinessTransactionInputGenerated
    {
        public long Id { get; set; }

        /// <summary>
        /// This is nullable, so the repository can tell "not specified" apart from an explicit
        /// false.
        /// </summary>
        public bool? GetAuditFields { get; set; }

    }



    /// <summary>
    /// BusinessTransaction Input for DocClassificationEntryGetById
    /// This is a specialized template class in which custom changes can be implemented.
    /// </summary>
    public partial class DocClassificationEntryGetByIdBusinessTransactionInput : DocClassificationEntryGetByIdBusinessTransactionInputGenerated
    {
    }


    /// <summary>
    /// BusinessTransaction Output for DocClassificationEntryGetById
    /// This is the Output class. It should not be modified,
    /// since it is a generated file.
    /// </summary>
    public class DocClassificationEntryGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// This is whatever GetById returns for the id, with no further check in this class.
        /// </summary>
        public DocClassificationEntry QueryResult { get; set; }

    }


    /// <summary>
    /// BusinessTransaction Output for DocClassificationEntryGetById
    /// This is a specialized template class in which custom changes can be implemented.
    /// </summary>
    public partial class DocClassificationEntryGetByIdBusinessTransactionOuput : DocClassificationEntryGetByIdBusinessTransactionOuputGenerated
    {
    }

}
