/*
 * Fetches a single Owner by id. Input supplies the Id and an optional audit flag. ExecuteInternal
 * passes both to the Owner repository's GetById and stores the entity in a new Output. The
 * generated abstract class holds the query and a credit-event override that reports each
 * execution. The concrete subclass at the end is the type to instantiate, and its constructors
 * forward their context objects to the generated one.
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
	public class OwnerGetByIdBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Sent to the repository without validation, so zero or negative values are the
		/// repository's to handle.
		/// </summary>
		public long Id { get; set; }//Unique ID of the entity

        		public System.Nullable<bool> GetAuditFields { get; set; } //Get audit fields


    }// of class
    
    public class OwnerGetByIdBusinessTransactionInput: OwnerGetByIdBusinessTransactionInputGenerated
    {
        /* Insert additional partial class code or modify generated code here. */
    }
    

	public class OwnerGetByIdBusinessTransactionOuputGenerated:Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		/// <summary>
		/// Receives the repository result directly. When no Owner has the Id, this holds whatever
		/// the repository returns for that case.
		/// </summary>
		public Fenlalio.CommonLibrary.Entities.Common.Owner QueryResult { get; set; }

    }// of class
    
    public class OwnerGetByIdBusinessTransactionOuput: OwnerGetByIdBusinessTransactionOuputGenerated
    {
        /* Insert additional partial class code or modify generated code here. */
    }
    

	public abstract class OwnerGetByIdBusinessTransactionGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
        /// <summary>
        /// Sets the transaction name to the OwnerGetById key and billing to false, so these are the
        /// values carried by every instance built through this overload.
        /// </summary>
        public OwnerGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Common.OwnerGetById", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }

        public OwnerGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }

		/// <summary>
		/// ExecuteInternal reads both fields of this object. Leaving it null makes execution throw
		/// a NullReferenceException.
		/// </summary>
		public Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.OwnerGetByIdBusinessTransactionInput Input { get; set; }

		public Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.OwnerGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Creating the output before the query means Output is already non-null if the
            // repository call throws, but QueryResult is left unset.
            Output = new Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.OwnerGetByIdBusinessTransactionOuput();

            // The nullable GetAuditFields value is forwarded unchanged. Its meaning when null is
            // decided by the repository.
            Output.QueryResult = Fenlalio.CommonLibrary.Entities.Common.OwnerGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // Sends the credit parameterization, company code and user code with an event name
            // formed as Name plus "Event". The last argument is CreditInfoDetail, or UniqueId as
            // text when that detail is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(),
                GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    } // of class

    public class OwnerGetByIdBusinessTransaction : OwnerGetByIdBusinessTransactionGenerated
    {
        public OwnerGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }

        /// <summary>
        /// Reuses the parent's ApplicationInfo, SessionInfo and ProcessInfo, so nested transactions
        /// share context. The parent reference itself is not stored.
        /// </summary>
        public OwnerGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }

        public OwnerGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }


    } // of class

} // of namespace
