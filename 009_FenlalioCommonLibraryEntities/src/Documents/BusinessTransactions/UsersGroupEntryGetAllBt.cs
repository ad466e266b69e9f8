/*
 * Concrete transaction type plus input and output shapes for fetching every users-group entry.
 * Each constructor forwards the context to the base and then calls SetEventInfo, and the parent
 * overload copies application, session and process info from an existing transaction. The input
 * only says whether audit fields are wanted; the output carries the resulting list.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class UsersGroupEntryGetAllBusinessTransaction : UsersGroupEntryGetAllBusinessTransactionGenerated
    {
        public UsersGroupEntryGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Reuses the parent's application, session and process info so the new transaction runs in
        /// the same context; a null parent throws NullReferenceException before the base runs.
        /// </summary>
        public UsersGroupEntryGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public UsersGroupEntryGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    public class UsersGroupEntryGetAllBusinessTransactionInputGenerated
    {

        /// <summary>
        /// Nullable, so leaving it unset is distinct from an explicit false.
        /// </summary>
        public System.Nullable<bool> GetAuditFields { get; set; }

        public UsersGroupEntryGetAllBusinessTransactionInputGenerated()
        {
        }
    }

    public class UsersGroupEntryGetAllBusinessTransactionInput : UsersGroupEntryGetAllBusinessTransactionInputGenerated
    {

        public UsersGroupEntryGetAllBusinessTransactionInput() : base()
        {
        }
    }

    public class UsersGroupEntryGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// List of entries the query produced; stays null until something assigns it.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<UsersGroupEntry> QueryResult { get; set; }

        public UsersGroupEntryGetAllBusinessTransactionOuputGenerated() : base()
        {
        }
    }

    public class UsersGroupEntryGetAllBusinessTransactionOuput : UsersGroupEntryGetAllBusinessTransactionOuputGenerated
    {
        public UsersGroupEntryGetAllBusinessTransactionOuput() : base()
        {
        }
    }
}
