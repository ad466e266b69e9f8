using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// BusinessTransaction that gets all DocClassificationEntries.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class DocClassificationEntryGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructs the first time the BusinessTransaction occurs in the process, with given params.
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo object related to this process</param>
        /// <param name="sessionInfo">SessionInfo object related to this process</param>
        /// <param name="processInfo">ProcessInfo object related to this process</param>
        public DocClassificationEntryGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.DocClassificationEntryGetAll", applicationInfo, sessionInfo, processInfo, false)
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
        public DocClassificationEntryGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The caller sets the name and billable flag, unlike the constructor above, which
            // passes isBillable as false.
            SetEventInfo();
        }

        /// <summary>
        /// BusinessTransaction input information
        /// </summary>
        public DocClassificationEntryGetAllBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// BusinessTransaction output information
        /// </summary>
        public DocClassificationEntryGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Executes the main logic of the BusinessTransaction
        /// Get all DocClassificationEntries .
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is replaced on every execution, so a reused instance does not keep an earlier
            // query result.
            Output = new DocClassificationEntryGetAllBusinessTransactionOuput();
            // GetAuditFields is passed through unchanged, including null. Input must be set before
            // execution, or this line throws.
            Output.QueryResult = DocClassificationEntryGenerated.Repository.GetAll(Input.GetAuditFields);
        }



    }

    /// <summary>
    /// BusinessTransaction that gets all DocClassificationEntries.
    /// This is the specialized template class in which custom changes can be implemented.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class DocClassificationEntryGetAllBusinessTransaction : DocClassificationEntryGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructs the first time the BusinessTransaction occurs in the process, with given params.
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo object related to this process</param>
        /// <param name="sessionInfo">SessionInfo object related to this process</param>
        /// <param name="processInfo">ProcessInfo object related to this process</param>
        public DocClassificationEntryGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Constructs a BusinessTransaction nested within another BT.
        /// </summary>
        /// <param name="parent">The parent BusinessTransaction</param>
        public DocClassificationEntryGetAllBusinessTransaction(BusinessTransaction parent)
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
        public DocClassificationEntryGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

    }

    /// <summary>
    /// BusinessTransaction Input for DocClassificationEntryGetAll
    /// This is the Input class. It should not be modified,
    /// since it is a generated file.
    /// </summary>
    public class DocClassificationEntryGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// This is nullable, so the repository can tell "not specified" apart from an explicit
        /// false.
        /// </summary>
        public bool? GetAuditFields { get; set; }

    }



    /// <summary>
    /// BusinessTransaction Input for DocClassificationEntryGetAll
    /// This is a specialized template class in which custom changes can be implemented.
    /// </summary>
    public partial class DocClassificationEntryGetAllBusinessTransactionInput : DocClassificationEntryGetAllBusinessTransactionInputGenerated
    {
    }


    /// <summary>
    /// BusinessTransaction Output for DocClassificationEntryGetAll
    /// This is the Output class. It should not be modified,
    /// since it is a generated file.
    /// </summary>
    public class DocClassificationEntryGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// This holds whatever the repository returns; this class adds no filtering or ordering.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<DocClassificationEntry> QueryResult { get; set; }

    }


    /// <summary>
    /// BusinessTransaction Output for DocClassificationEntryGetAll
    /// This is a specialized template class in which custom changes can be implemented.
    /// </summary>
    public partial class DocClassificationEntryGetAllBusinessTransactionOuput : DocClassificationEntryGetAllBusinessTransactionOuputGenerated
    {
    }

}
