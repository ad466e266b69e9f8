/*
 * Lists every Owner record through the business-transaction framework. The caller sets Input,
 * whose only field is the nullable audit-fields flag, and then runs the concrete transaction.
 * ExecuteInternal hands that flag to the Owner repository's GetAll and places the returned
 * CustomList in a newly built Output. A credit-queue override reports each run as a named event.
 * The concrete class contributes only constructors that route to the generated base.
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
	public class OwnerGetAllBusinessTransactionInputGenerated
	{
        		public System.Nullable<bool> GetAuditFields { get; set; } //Get audit fields


    }// of class
    
    public class OwnerGetAllBusinessTransactionInput: OwnerGetAllBusinessTransactionInputGenerated
    {
        /* Insert additional partial class code or modify generated code here. */
    }
    

	public class OwnerGetAllBusinessTransactionOuputGenerated:Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		/// <summary>
		/// Holds whatever list the repository returns. This property is the only result this
		/// transaction produces.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<Owner> QueryResult { get; set; }

    }// of class
    
    public class OwnerGetAllBusinessTransactionOuput: OwnerGetAllBusinessTransactionOuputGenerated
    {
        /* Insert additional partial class code or modify generated code here. */
    }
    

	public abstract class OwnerGetAllBusinessTransactionGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
        /// <summary>
        /// Uses the fixed OwnerGetAll key as the transaction name and passes false for billing, so
        /// callers of this overload cannot change either value.
        /// </summary>
        public OwnerGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Common.OwnerGetAll", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }

        /// <summary>
        /// This overload lets a subclass or caller supply its own name and billing flag. Those
        /// values also flow into the Name used by CreditQueueManagement.
        /// </summary>
        public OwnerGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }

		/// <summary>
		/// Must be non-null before execution, because ExecuteInternal dereferences it to read
		/// GetAuditFields.
		/// </summary>
		public Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.OwnerGetAllBusinessTransactionInput Input { get; set; }

		public Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.OwnerGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is rebuilt on each execution. A reference taken from an earlier run keeps the
            // old list, while the property now points at the new one.
            Output = new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.OwnerGetAllBusinessTransactionOuput();

            // Only the audit flag drives the query, because the input has no filter or paging
            // fields.
            Output.QueryResult = Fenlalio.CommonLibrary.Entities.Common.OwnerGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The detail argument falls back to UniqueId whenever CreditInfoDetail is blank. For
            // example, a CreditInfoDetail of "   " sends the UniqueId string, while "abc" sends
            // "abc". The event name is Name followed by "Event".
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(),
                GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    } // of class

    public class OwnerGetAllBusinessTransaction : OwnerGetAllBusinessTransactionGenerated
    {
        public OwnerGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }

        /// <summary>
        /// Copies the three context objects from an existing transaction, so this one runs under
        /// the same application, session and process as its parent. A null parent fails before
        /// construction completes.
        /// </summary>
        public OwnerGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }

        public OwnerGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }


    } // of class

} // of namespace
