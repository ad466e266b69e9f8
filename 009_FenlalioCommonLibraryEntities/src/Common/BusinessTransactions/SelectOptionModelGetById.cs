/*
 * Looks up one SelectOptionModel by id as a business transaction. The caller sets Input with the
 * Id and an optional audit flag, then runs the concrete transaction. ExecuteInternal then creates
 * a new Output and stores the SelectOptionModel repository's GetById result for those values.
 * State and logic live in the abstract generated class. The concrete subclass and the empty Input
 * and Output subclasses only forward constructors or leave room for extensions.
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
	public class SelectOptionModelGetByIdBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Accepted without a range check. Zero, negative or unknown ids are left to the repository
		/// to resolve.
		/// </summary>
		public long Id { get; set; }//Unique ID of the entity

        		public System.Nullable<bool> GetAuditFields { get; set; } //Get audit fields


    }// of class
    
    public class SelectOptionModelGetByIdBusinessTransactionInput: SelectOptionModelGetByIdBusinessTransactionInputGenerated
    {
        /* Insert additional partial class code or modify generated code here. */
    }
    

	public class SelectOptionModelGetByIdBusinessTransactionOuputGenerated:Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		/// <summary>
		/// Whatever GetById returns, including its result for an id that has no matching row.
		/// </summary>
		public Fenlalio.CommonLibrary.Entities.Common.SelectOptionModel QueryResult { get; set; }

    }// of class
    
    public class SelectOptionModelGetByIdBusinessTransactionOuput: SelectOptionModelGetByIdBusinessTransactionOuputGenerated
    {
        /* Insert additional partial class code or modify generated code here. */
    }
    

	public abstract class SelectOptionModelGetByIdBusinessTransactionGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
        /// <summary>
        /// Applies the SelectOptionModelGetById key as the name and marks the transaction as not
        /// billable.
        /// </summary>
        public SelectOptionModelGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Common.SelectOptionModelGetById", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }

        public SelectOptionModelGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }

		/// <summary>
		/// ExecuteInternal reads Id and GetAuditFields from this object, so it must be assigned
		/// before execution.
		/// </summary>
		public Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SelectOptionModelGetByIdBusinessTransactionInput Input { get; set; }

		public Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SelectOptionModelGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new output replaces any previous one, so each run reports only its own lookup.
            Output = new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SelectOptionModelGetByIdBusinessTransactionOuput();

            // Both the Id and the nullable audit flag are forwarded unchanged. A null flag is not
            // converted to false.
            Output.QueryResult = Fenlalio.CommonLibrary.Entities.Common.SelectOptionModelGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
                    }

    } // of class

    public class SelectOptionModelGetByIdBusinessTransaction : SelectOptionModelGetByIdBusinessTransactionGenerated
    {
        public SelectOptionModelGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }

        /// <summary>
        /// Builds a child transaction sharing the parent's application, session and process
        /// context. A null parent throws before the body runs.
        /// </summary>
        public SelectOptionModelGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }

        public SelectOptionModelGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }


    } // of class

} // of namespace
