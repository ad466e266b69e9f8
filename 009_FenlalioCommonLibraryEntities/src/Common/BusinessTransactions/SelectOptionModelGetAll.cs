/*
 * Returns every SelectOptionModel record as the result of a business transaction. Input holds only
 * the nullable audit-fields flag. On execution, ExecuteInternal builds a new Output and sets
 * QueryResult to the CustomList from the SelectOptionModel repository's GetAll. The generated
 * abstract class carries Input, Output and the query. The concrete subclass, whose constructors
 * route to it, is the type callers create.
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
	public class SelectOptionModelGetAllBusinessTransactionInputGenerated
	{
        		public System.Nullable<bool> GetAuditFields { get; set; } //Get audit fields


    }// of class
    
    public class SelectOptionModelGetAllBusinessTransactionInput: SelectOptionModelGetAllBusinessTransactionInputGenerated
    {
        /* Insert additional partial class code or modify generated code here. */
    }
    

	public class SelectOptionModelGetAllBusinessTransactionOuputGenerated:Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		/// <summary>
		/// The full list as returned by the repository. No paging or filtering is applied in this
		/// class.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<SelectOptionModel> QueryResult { get; set; }

    }// of class
    
    public class SelectOptionModelGetAllBusinessTransactionOuput: SelectOptionModelGetAllBusinessTransactionOuputGenerated
    {
        /* Insert additional partial class code or modify generated code here. */
    }
    

	public abstract class SelectOptionModelGetAllBusinessTransactionGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
        /// <summary>
        /// Fixes the name to the SelectOptionModelGetAll key and billing to false before calling
        /// SetEventInfo.
        /// </summary>
        public SelectOptionModelGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Common.SelectOptionModelGetAll", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }

        /// <summary>
        /// Lets the name and billing flag be overridden, for example when the same query is reused
        /// under another transaction name.
        /// </summary>
        public SelectOptionModelGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }

		/// <summary>
		/// Read in ExecuteInternal without a null check, so this must be set before the transaction
		/// runs.
		/// </summary>
		public Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SelectOptionModelGetAllBusinessTransactionInput Input { get; set; }

		public Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SelectOptionModelGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is recreated per execution. A caller holding the old Output object still sees
            // the old list.
            Output = new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SelectOptionModelGetAllBusinessTransactionOuput();

            // Only the audit flag reaches GetAll, and it is forwarded as is, including null.
            Output.QueryResult = Fenlalio.CommonLibrary.Entities.Common.SelectOptionModelGenerated.Repository.GetAll(Input.GetAuditFields);
                    }

    } // of class

    /// <summary>
    /// Any additions to this transaction belong in this class, which inherits the query from the
    /// generated base.
    /// </summary>
    public class SelectOptionModelGetAllBusinessTransaction : SelectOptionModelGetAllBusinessTransactionGenerated
    {
        public SelectOptionModelGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }

        /// <summary>
        /// Reuses the context of an existing transaction. The parent is dereferenced immediately,
        /// so it cannot be null.
        /// </summary>
        public SelectOptionModelGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }

        /// <summary>
        /// Passes the custom name and billing flag through the generated constructor to the
        /// framework base.
        /// </summary>
        public SelectOptionModelGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }


    } // of class

} // of namespace
