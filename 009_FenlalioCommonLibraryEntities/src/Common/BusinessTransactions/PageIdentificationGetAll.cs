/*
 * Retrieves all PageIdentification records as a business transaction. Callers set Input with the
 * optional audit-fields flag and run the concrete class. ExecuteInternal then builds a new Output
 * and fills QueryResult from the PageIdentification repository's GetAll. The generated abstract
 * class owns the Input and Output properties and this query. The concrete subclass and the empty
 * Input and Output subclasses are where hand-written additions go.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class PageIdentificationGetAllBusinessTransactionInputGenerated
	{
        		public System.Nullable<bool> GetAuditFields { get; set; } //Get audit fields


    }// of class
    
    public class PageIdentificationGetAllBusinessTransactionInput: PageIdentificationGetAllBusinessTransactionInputGenerated
    {
        /* Insert additional partial class code or modify generated code here. */
    }
    

	public class PageIdentificationGetAllBusinessTransactionOuputGenerated:Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		/// <summary>
		/// The list that GetAll returns, stored without copying or filtering.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<PageIdentification> QueryResult { get; set; }

    }// of class
    
    public class PageIdentificationGetAllBusinessTransactionOuput: PageIdentificationGetAllBusinessTransactionOuputGenerated
    {
        /* Insert additional partial class code or modify generated code here. */
    }
    

	public abstract class PageIdentificationGetAllBusinessTransactionGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
        /// <summary>
        /// Supplies the PageIdentificationGetAll key as the name and false as the billing flag,
        /// then calls SetEventInfo.
        /// </summary>
        public PageIdentificationGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Common.PageIdentificationGetAll", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }

        /// <summary>
        /// Lets the caller choose the name and billing flag, for example to run the same query
        /// under a different transaction name.
        /// </summary>
        public PageIdentificationGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }

		/// <summary>
		/// Must be assigned before execution. Its GetAuditFields value is the only input that
		/// reaches the query.
		/// </summary>
		public Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.PageIdentificationGetAllBusinessTransactionInput Input { get; set; }

		public Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.PageIdentificationGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // The output object is replaced on each run. QueryResult is therefore never carried
            // over from a previous execution.
            Output = new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.PageIdentificationGetAllBusinessTransactionOuput();

            // A null audit flag is passed as null, not coerced to false.
            Output.QueryResult = Fenlalio.CommonLibrary.Entities.Common.PageIdentificationGenerated.Repository.GetAll(Input.GetAuditFields);
        }

    } // of class

    /// <summary>
    /// This concrete class is the one to construct. Each constructor calls SetEventInfo again after
    /// the generated base has already called it.
    /// </summary>
    public class PageIdentificationGetAllBusinessTransaction : PageIdentificationGetAllBusinessTransactionGenerated
    {
        public PageIdentificationGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }

        /// <summary>
        /// Takes application, session and process context from an existing transaction. The parent
        /// must be non-null.
        /// </summary>
        public PageIdentificationGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }

        /// <summary>
        /// Forwards a custom name and billing flag through to the BusinessTransaction base.
        /// </summary>
        public PageIdentificationGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }


    } // of class

} // of namespace
