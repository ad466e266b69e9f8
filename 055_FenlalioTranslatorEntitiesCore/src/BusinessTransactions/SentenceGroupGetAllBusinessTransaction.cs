using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Gets all sentence groups.
    /// </summary>
    public class SentenceGroupGetAllBusinessTransaction : SentenceGroupGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Called when the transaction runs stand-alone; the base class fixes the transaction name
        /// and billing flag.
        /// </summary>
        public SentenceGroupGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Records the event information for this transaction; every constructor repeats the
            // call so no entry point skips it.
            SetEventInfo();
        }

        /// <summary>
        /// Builds a child transaction that shares the parent's application, session and process
        /// context, so its work and credits belong to the same caller.
        /// </summary>
        public SentenceGroupGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a caller supply another transaction name and choose whether the call is billable,
        /// instead of the defaults set by the base class.
        /// </summary>
        public SentenceGroupGetAllBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    /// <summary>
    /// Definition of the data entry parameters of this business transaction.
    /// </summary>
    public class SentenceGroupGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Defines if the response should contain the full auditing information
        /// </summary>
        public bool? GetAuditFields { get; set; }

    }

    /// <summary>
    /// Actual DataContract for the parameters passed to this business transaction
    /// </summary>
    public class SentenceGroupGetAllBusinessTransactionInput:SentenceGroupGetAllBusinessTransactionInputGenerated
    {
    }


    /// <summary>
    /// Definition of the data output of this business transaction.
    /// </summary>
    public class SentenceGroupGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// This list contains all entities that are stored in the repository
        /// </summary>
        public CustomList<SentenceGroup> QueryResult { get; set; }

    }

    /// <summary>
    /// Actual DataContract for the response of this business transaction.
    /// </summary>
    public class SentenceGroupGetAllBusinessTransactionOuput : SentenceGroupGetAllBusinessTransactionOuputGenerated
    { 
    }
}
