using System.Diagnostics;
using System.Xml;
using System.Transactions;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Logging;

using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    #pragma warning disable 1591
    
    /// <summary>
    /// Represents the base class for the RecognizedCertificate RecognizedCertificateToActivate business transaction.
    /// </summary>
    public abstract class RecognizedCertificateActivateBusinessTransactionGenerated : BusinessTransaction
    {    
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateActivateBusinessTransactionGenerated" /> class.
        /// </summary>
        /// <param name="applicationInfo">
        /// The Application information of this instance.
        /// </param>
        /// <param name="sessionInfo">
        /// The Session information of this instance.
        /// </param>
        /// <param name="processInfo">
        /// The Process information of this instance.
        /// </param>
        public RecognizedCertificateActivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Certificatekb.RecognizedCertificateActivate", applicationInfo, sessionInfo, processInfo, true)
        {
            // The transaction name passed here is also the credit event name stem, and true marks
            // every activation as billable.
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateActivateBusinessTransactionGenerated" /> class.
        /// </summary>        
        /// <param name="btName">
        /// The derived business transaction name.
        /// </param>
        /// <param name="applicationInfo">
        /// The Application information of this instance.
        /// </param>
        /// <param name="sessionInfo">
        /// The Session information of this instance.
        /// </param>
        /// <param name="processInfo">
        /// The Process information of this instance.
        /// </param>
        /// <param name="isBillable">
        /// Whether the transaction is billable or not.
        /// </param>
        public RecognizedCertificateActivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Subclasses choose their own name and billing flag; the credit event name follows
            // whatever name is given.
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Provides access to the business transaction input.
        /// </summary>
        public RecognizedCertificateActivateBusinessTransactionInput Input
        {
            // Must be set before execution; ExecuteInternal reads it without a null check, so a
            // missing input fails there.
            get;
            set;
        }
        
        /// <summary>
        /// Provides access to the business transaction output.
        /// </summary>
        public RecognizedCertificateActivateBusinessTransactionOuput Output
        {
            // Replaced with a fresh instance on every execution, so values from an earlier run
            // never carry over.
            get;
            set;
        }
           
        /// <summary>
        /// Business transaction execution.
        /// </summary>
        protected override void ExecuteInternal()
        {
		
            // The output is created before any work, so callers get a non-null output even when
            // the id list is null and nothing is updated.
            this.Output = new RecognizedCertificateActivateBusinessTransactionOuput();

            
            // A null id list makes the call a no-op: no change log is written and no state
            // changes, yet the run still counts as billable.
            if (this.Input.RecognizedCertificatesToActivate != null)
            {
                #pragma warning disable 0436
                // The change log for indexing is optional and controlled by the repository; when
                // it is off, activation goes ahead without reading the entities first.
                if (RecognizedCertificate.Repository.CreateNIELog())
                {
                    // The entities are loaded before the state update so the change log records
                    // the rows that are about to change. Ids with no matching row simply drop out
                    // of this list.
                    CustomList<RecognizedCertificate> nieRecognizedCertificatesToActivate = RecognizedCertificate.Repository.GetByIds(this.Input.RecognizedCertificatesToActivate);
                    // A null result skips logging but does not stop the activation below.
                    if (nieRecognizedCertificatesToActivate != null )
                    {
                        // Entries are logged as updates, not inserts or deletes, because
                        // activation only changes state on existing rows.
                        this.AddEntityToProcessedList(nieRecognizedCertificatesToActivate, NIEActionEnum.Update, RecognizedCertificate.Repository.IndexNIEData());
                    }
                }
                #pragma warning restore 0436
                // One bulk statement sets every listed id to Active. Ids already active or missing
                // are passed through unchanged, and no per-id result reaches the output.
                RecognizedCertificate.Repository.BulkUpdateActivationState(this.Input.RecognizedCertificatesToActivate, BaseStateEnum.Active);
            }
        }
        
        
        /// <summary>
        /// Credit queue management.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Credits are recorded under the transaction name plus "Event". The detail falls back
            // to this run's unique id when no credit detail is set, so each run is still
            // identifiable. For example, a blank detail sends the UniqueId string.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    
    #pragma warning restore 1591
    
    
	/// <summary>
	/// Represents the RecognizedCertificate RecognizedCertificateToActivate business transaction.
	/// </summary>
    public class RecognizedCertificateActivateBusinessTransaction : RecognizedCertificateActivateBusinessTransactionGenerated  
    {
   
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateActivateBusinessTransaction" /> class.
        /// </summary>
        /// <param name="applicationInfo">
        /// The Application information of this instance.
        /// </param>
        /// <param name="sessionInfo">
        /// The Session information of this instance.
        /// </param>
        /// <param name="processInfo">
        /// The Process information of this instance.
        /// </param>
        public RecognizedCertificateActivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo also ran in the base constructor; calling it again here reapplies event
            // info after this level of construction.
            this.SetEventInfo();
        }
           /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateActivateBusinessTransaction" /> class.
        /// Special ctor added for supporting nested process execution.
        /// </summary>
        /// <param name="parent">Parent business transaction.</param>
        public RecognizedCertificateActivateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // For nested execution the application, session and process context are taken from the
            // parent, so credits and logs are attributed to the same caller.
            this.SetEventInfo();
        }

         /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateActivateBusinessTransaction" /> class.
        /// </summary>        
        /// <param name="btName">
        /// The derived business transaction name.
        /// </param>
        /// <param name="applicationInfo">
        /// The Application information of this instance.
        /// </param>
        /// <param name="sessionInfo">
        /// The Session information of this instance.
        /// </param>
        /// <param name="processInfo">
        /// The Process information of this instance.
        /// </param>
        /// <param name="isBillable">
        /// Whether the transaction is billable or not.
        /// </param>
        public RecognizedCertificateActivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This passes the custom name and billing flag through to the base class unchanged.
            this.SetEventInfo();
        }
    }
        
    #pragma warning disable 1591
    
    /// <summary>
    /// Represents the RecognizedCertificate RecognizedCertificateActivateBusinessTransaction business transaction input.
    /// </summary>
    public class RecognizedCertificateActivateBusinessTransactionInputGenerated
    {
      /// <summary>
      /// Information describing RecognizedCertificatesToActivate input.
      /// </summary>
      public EntityIdListDataRecord RecognizedCertificatesToActivate
      {
          // The ids of the certificates to activate. Null means nothing happens; the list is
          // passed both to the change-log lookup and to the bulk update.
          get;
          set;
      }
    }
    
    
    #pragma warning restore 1591
    
    /// <summary>
	/// Represents the RecognizedCertificate RecognizedCertificateActivateBusinessTransaction business transaction input.
	/// </summary>
    public class RecognizedCertificateActivateBusinessTransactionInput : RecognizedCertificateActivateBusinessTransactionInputGenerated
	{
	}          
      
          
    #pragma warning disable 1591
    
    /// <summary>
    /// Represents the RecognizedCertificate RecognizedCertificateToActivate business transaction output.
    /// </summary>
    public class RecognizedCertificateActivateBusinessTransactionOuputGenerated :  BusinessTransactionOutput
    {
    }
    
    #pragma warning restore 1591

	/// <summary>
	/// Represents the RecognizedCertificate RecognizedCertificateToActivate business transaction output.
	/// </summary>
	
	#pragma warning disable 1591
	
    public class RecognizedCertificateActivateBusinessTransactionOuput : RecognizedCertificateActivateBusinessTransactionOuputGenerated
    {
	}
	
	#pragma warning restore 1591
}
