/*
 * Fetches one MoreInfo record by its numeric id inside the business-transaction framework. A
 * caller builds the concrete transaction and assigns Input with the Id and the optional audit
 * flag. When the transaction runs, ExecuteInternal asks the MoreInfo repository for that record
 * and stores it in a new Output. The abstract generated class holds this logic and a credit-queue
 * hook. The concrete subclass only supplies constructors, so custom code goes there or in the
 * empty Input and Output subclasses.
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
	public class MoreInfoGetByIdBusinessTransactionInputGenerated
	{
		/// <summary>
		/// No range check is made here, so any long value, including zero or a negative number,
		/// reaches the repository.
		/// </summary>
		public long Id { get; set; }//Unique ID of the entity

        		public System.Nullable<bool> GetAuditFields { get; set; } //Get audit fields


    }// of class
    
    public class MoreInfoGetByIdBusinessTransactionInput: MoreInfoGetByIdBusinessTransactionInputGenerated
    {
        /* Insert additional partial class code or modify generated code here. */
    }
    

	public class MoreInfoGetByIdBusinessTransactionOuputGenerated:Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		public Fenlalio.CommonLibrary.Entities.Common.MoreInfo QueryResult { get; set; }

    }// of class
    
    public class MoreInfoGetByIdBusinessTransactionOuput: MoreInfoGetByIdBusinessTransactionOuputGenerated
    {
        /* Insert additional partial class code or modify generated code here. */
    }
    

	public abstract class MoreInfoGetByIdBusinessTransactionGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
        /// <summary>
        /// The default path fixes the transaction name to the MoreInfoGetById key and marks the
        /// transaction as not billable.
        /// </summary>
        public MoreInfoGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Common.MoreInfoGetById", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }

        public MoreInfoGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }

		/// <summary>
		/// Assign this before execution. ExecuteInternal reads Input.Id and Input.GetAuditFields
		/// directly, so a null Input throws a NullReferenceException.
		/// </summary>
		public Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.MoreInfoGetByIdBusinessTransactionInput Input { get; set; }

		public Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.MoreInfoGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A fresh output object is created on every run, so the result of an earlier execution
            // of the same instance is replaced, not merged.
            Output = new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.MoreInfoGetByIdBusinessTransactionOuput();

            // The nullable audit flag is passed through as is, null included. Whatever the
            // repository returns for an Id that matches nothing is stored unchanged.
            Output.QueryResult = Fenlalio.CommonLibrary.Entities.Common.MoreInfoGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // Reports a credit event whose event name is Name with "Event" appended; for example,
            // a Name of CommonLibrary.Common.MoreInfoGetById gives
            // CommonLibrary.Common.MoreInfoGetByIdEvent. The detail is CreditInfoDetail, unless
            // that is null, empty or whitespace, in which case UniqueId is sent as text.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(),
                GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    } // of class

    public class MoreInfoGetByIdBusinessTransaction : MoreInfoGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// The generated base constructor already calls SetEventInfo, so constructing through any
        /// constructor here runs it twice: once in the base and once in this body.
        /// </summary>
        public MoreInfoGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }

        public MoreInfoGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }

        public MoreInfoGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }


    } // of class

} // of namespace
