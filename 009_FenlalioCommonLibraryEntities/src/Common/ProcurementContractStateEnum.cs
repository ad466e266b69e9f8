namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Values are explicit with gaps, so states can be inserted without renumbering stored
    /// contracts.
    /// </summary>
    public enum ProcurementContractStateEnum
    {
        Draft = 0,
        UnderApproval = 2,
        Confirmed = 3,
        PendingApproval = 5, // Contract has approvalWorkflowNeeded = true and has been sent to user. 
        // When he approves it, the contract is confirmed, else it's sent to draft
        Active = 10,

        /// <summary>
        /// Procurement contract translated in Sales contract and sent to supplier
        /// </summary>
        SentToSupplier = 15,

        /// <summary>
        /// Procurement contract terminated normally
        /// </summary>
        Finished = 17,
        Canceled = 20,
        Suspended = 30,
        NotEditable = 40,

        // Used when checking if a contract can be edited
        ConfirmedAndNotEditable = 45,
        /// <summary>
        /// Values from 51 up mark states after confirmation.
        /// </summary>
        Modified = 51,
        Extended = 52,
        Ceded = 53,

        /// <summary>
        /// Procurement contract terminated on time
        /// </summary>
        Completed = 54,

        /// <summary>
        /// Procurement contract terminated due to expired time
        /// </summary>
        Expired = 55,

        /// <summary>
        /// Procurement contract in a non compliance situation
        /// </summary>
        NonCompliance = 56,

        /// <summary>
        /// This state means that payments are in course, which means that no attribute could be changed
        /// </summary>
        InExecution = 57,
    }
}
