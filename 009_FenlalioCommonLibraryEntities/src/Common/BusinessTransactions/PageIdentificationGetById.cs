/*
 * Fetches one PageIdentification record by id through the business-transaction pipeline. The
 * caller fills Input with the Id and the nullable audit flag, then executes the concrete
 * transaction. ExecuteInternal creates a new Output and stores whatever the PageIdentification
 * repository's GetById returns for those two values. The generated abstract class holds the state
 * and the query. The concrete subclass and the empty Input and Output subclasses exist for
 * additions.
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
	public class PageIdentificationGetByIdBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Any long is accepted here. No check for zero or negative values happens before the
		/// repository call.
		/// </summary>
		public long Id { get; set; }//Unique ID of the entity

        		public System.Nullable<bool> GetAuditFields { get; set; } //Get audit fields


    }// of class
    
    public class PageIdentificationGetByIdBusinessTransactionInput: PageIdentificationGetByIdBusinessTransactionInputGenerated
    {
        /* Insert additional partial class code or modify generated code here. */
    }
    

	public class PageIdentificationGetByIdBusinessTransactionOuputGenerated:Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		/// <summary>
		/// Holds the single entity from GetById, or whatever the repository yields when the Id
		/// matches nothing.
		/// </summary>
		public Fenlalio.CommonLibrary.Entities.Common.PageIdentification QueryResult { get; set; }

    }// of class
    
    public class PageIdentificationGetByIdBusinessTransactionOuput: PageIdentificationGetByIdBusinessTransactionOuputGenerated
    {
        /* Insert additional partial class code or modify generated code here. */
    }
    

	public abstract class PageIdentificationGetByIdBusinessTransactionGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
        /// <summary>
        /// The name is fixed to the PageIdentificationGetById key and billing is off.
        /// </summary>
        public PageIdentificationGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Common.PageIdentificationGetById", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }

        /// <summary>
        /// Custom name and billing flag are passed through to the base untouched.
        /// </summary>
        public PageIdentificationGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }

		/// <summary>
		/// Set this before running. Both Id and GetAuditFields are read from it with no null check.
		/// </summary>
		public Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.PageIdentificationGetByIdBusinessTransactionInput Input { get; set; }

		public Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.PageIdentificationGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Creating a fresh output each time prevents stale results from a prior run on the
            // same instance from surviving.
            Output = new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.PageIdentificationGetByIdBusinessTransactionOuput();

            // The Id and the nullable audit flag go to the repository in that order. A null flag
            // stays null.
            Output.QueryResult = Fenlalio.CommonLibrary.Entities.Common.PageIdentificationGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

    } // of class

    public class PageIdentificationGetByIdBusinessTransaction : PageIdentificationGetByIdBusinessTransactionGenerated
    {
        public PageIdentificationGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }

        /// <summary>
        /// Inherits context from a parent transaction so the lookup runs under the same
        /// application, session and process. A null parent throws.
        /// </summary>
        public PageIdentificationGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }

        /// <summary>
        /// Use this overload when the caller needs a different transaction name or billing setting.
        /// </summary>
        public PageIdentificationGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }


    } // of class

} // of namespace
