/*
 * Concrete transaction that writes EventRaised entities. The generated base's ExecuteInternal puts
 * the created and updated entities, plus the ids to delete, into one list and saves it with a
 * single repository call. Output then returns the same create and update lists. Input must be set
 * before execution.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions
{
    /// <summary>
    /// Business transaction that creates, updates and deletes EventRaised entities.
    /// </summary>
    public class CUDEventRaisedBusinessTransaction : CUDEventRaisedBusinessTransactionGenerated
    {
        /// <summary>
        /// Uses the generated base's fixed transaction name "CommonLibrary.Events.CUDEventRaised",
        /// which is marked non-billable.
        /// </summary>
        public CUDEventRaisedBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs as a child of parent by reusing its application, session and process info, and
        /// keeps the default name and billing flag.
        /// </summary>
        public CUDEventRaisedBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets the caller choose the transaction name and whether it is billable.
        /// </summary>
        public CUDEventRaisedBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

	/// <summary>
    /// This class is used as the input parameter of the CUDEventRaisedBusinessTransaction class.
    /// </summary>
    public class CUDEventRaisedBusinessTransactionInput : CUDEventRaisedBusinessTransactionInputGenerated
	{
	}

    /// <summary>
    /// Carries the CreatedEntities and UpdatedEntities lists filled after the save. A list stays
    /// null when its input was null or empty.
    /// </summary>
    public class CUDEventRaisedBusinessTransactionOuput : CUDEventRaisedBusinessTransactionOuputGenerated
    {
    }
}
