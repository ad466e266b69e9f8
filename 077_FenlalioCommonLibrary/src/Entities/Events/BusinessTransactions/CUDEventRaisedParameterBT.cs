/*
 * Concrete transaction that writes EventRaisedParameter entities. The generated base's
 * ExecuteInternal merges the entities to create and update, plus the ids to delete, into one
 * EntityList and saves it through EventRaisedParameterGenerated.Repository in one call. Output
 * then echoes the non-empty create and update inputs. Input must be assigned before the
 * transaction runs.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions
{
    /// <summary>
    /// Business transaction that creates, updates and deletes EventRaisedParameter entities.
    /// </summary>
    public class CUDEventRaisedParameterBusinessTransaction : CUDEventRaisedParameterBusinessTransactionGenerated
    {
        /// <summary>
        /// Uses the fixed name "CommonLibrary.Events.CUDEventRaisedParameter", which is not
        /// billable.
        /// </summary>
        public CUDEventRaisedParameterBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Inherits application, session and process info from an enclosing transaction.
        /// </summary>
        public CUDEventRaisedParameterBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets the caller choose the transaction name and billing flag.
        /// </summary>
        public CUDEventRaisedParameterBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

	/// <summary>
    /// This class is used as the input parameter of the CUDEventRaisedParameterBusinessTransaction class.
    /// </summary>
    public class CUDEventRaisedParameterBusinessTransactionInput : CUDEventRaisedParameterBusinessTransactionInputGenerated
	{
	}

    /// <summary>
    /// Holds CreatedEntities and UpdatedEntities. Each stays null when its input list was null or
    /// empty.
    /// </summary>
    public class CUDEventRaisedParameterBusinessTransactionOuput : CUDEventRaisedParameterBusinessTransactionOuputGenerated
    {
    }
}
