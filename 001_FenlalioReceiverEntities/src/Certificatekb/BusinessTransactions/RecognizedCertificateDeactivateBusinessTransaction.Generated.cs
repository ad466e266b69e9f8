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
    /// Represents the base class for the RecognizedCertificate RecognizedCertificateToDeactivate business transaction.
    /// </summary>
    public abstract class RecognizedCertificateDeactivateBusinessTransactionGenerated : BusinessTransaction
    {    
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateDeactivateBusinessTransactionGenerated" /> class.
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
        public RecognizedCertificateDeactivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Certificatekb.RecognizedCertificateDeactivate", applicationInfo, sessionInfo, processInfo, true)
        {
            // The transaction name passed here is also the credit event name stem, and true marks
            // every deactivation as billable.
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateDeactivateBusinessTransactionGenerated" /> class.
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
        public RecognizedCertificateDeactivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Subclasses choose their own name and billing flag; the credit event name follows
            // whatever name is given.
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Provides access to the business transaction input.
        /// </summary>
        public RecognizedCertificateDeactivateBusinessTransactionInput Input
        {
            // Must be set before execution; ExecuteInternal reads it without a null check, so a
            // missing input fails there.
            get;
            set;
        }
        
        /// <summary>
        /// Provides access to the business transaction output.
        /// </summary>
        public RecognizedCertificateDeactivateBusinessTransactionOuput Output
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
            // the id list is null.
            this.Output = new RecognizedCertificateDeactivateBusinessTransactionOuput();

            
            // A null id list makes the call a no-op: no change log is written and no state
            // changes, yet the run still counts as billable.
            if (this.Input.RecognizedCertificatesToDeactivate != null)
            {
                #pragma warning disable 0436
                // The change log for indexing is optional and controlled by the repository; when
                // it is off, deactivation goes ahead without reading the entities first.
                if (RecognizedCertificate.Repository.CreateNIELog())
                {
                    // The entities are loaded before the state update so the change log captures
                    // the rows about to change. Missing ids simply drop out of this list.
                    CustomList<RecognizedCertificate> nieRecognizedCertificatesToDeactivate = RecognizedCertificate.Repository.GetByIds(this.Input.RecognizedCertificatesToDeactivate);
                    // A null result skips logging but does not stop the deactivation below.
                    if (nieRecognizedCertificatesToDeactivate != null )
                    {
                        // Deactivation is logged as an update, not a delete: the row stays and
                        // only its state changes.
                        this.AddEntityToProcessedList(nieRecognizedCertificatesToDeactivate, NIEActionEnum.Update, RecognizedCertificate.Repository.IndexNIEData());
                    }
                }
                #pragma warning restore 0436
                // One bulk statement sets every listed id to Inactive. This mirrors activation
                // except for the target state.
                RecognizedCertificate.Repository.BulkUpdateActivationState(this.Input.RecognizedCertificatesToDeactivate, BaseStateEnum.Inactive);
            }
        }
        
        
        /// <summary>
        /// Credit queue management.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Credits are recorded under the transaction name plus "Event", with the detail
            // falling back to this run's unique id when no credit detail is set.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    
    #pragma warning restore 1591
    
    
	/// <summary>
	/// Represents the RecognizedCertificate RecognizedCertificateToDeactivate business transaction.
	/// </summary>
    public class RecognizedCertificateDeactivateBusinessTransaction : RecognizedCertificateDeactivateBusinessTransactionGenerated  
    {
   
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateDeactivateBusinessTransaction" /> class.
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
        public RecognizedCertificateDeactivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo also ran in the base constructor; calling it again here reapplies event
            // info after this level of construction.
            this.SetEventInfo();
        }
           /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateDeactivateBusinessTransaction" /> class.
        /// Special ctor added for supporting nested process execution.
        /// </summary>
        /// <param name="parent">Parent business transaction.</param>
        public RecognizedCertificateDeactivateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // For nested execution the application, session and process context are taken from the
            // parent, so credits and logs are attributed to the same caller.
            this.SetEventInfo();
        }

         /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateDeactivateBusinessTransaction" /> class.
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
        public RecognizedCertificateDeactivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This passes the custom name and billing flag through to the base class unchanged.
            this.SetEventInfo();
        }
    }
        
    #pragma warning disable 1591
    
    /// <summary>
    /// Represents the RecognizedCertificate RecognizedCertificateDeactivateBusinessTransaction business transaction input.
    /// </summary>
    public class RecognizedCertificateDeactivateBusinessTransactionInputGenerated
    {
      /// <summary>
      /// Information describing RecognizedCertificatesToDeactivate input.
      /// </summary>
      public EntityIdListDataRecord RecognizedCertificatesToDeactivate
      {
          // The ids of the certificates to deactivate. Null means nothing happens.
          get;
          set;
      }
    }
    
    
    #pragma warning restore 1591
    
    /// <summary>
	/// Represents the RecognizedCertificate RecognizedCertificateDeactivateBusinessTransaction business transaction input.
	/// </summary>
    public class RecognizedCertificateDeactivateBusinessTransactionInput : RecognizedCertificateDeactivateBusinessTransactionInputGenerated
	{
	}          
      
          
    #pragma warning disable 1591
    
    /// <summary>
    /// Represents the RecognizedCertificate RecognizedCertificateToDeactivate business transaction output.
    /// </summary>
    public class RecognizedCertificateDeactivateBusinessTransactionOuputGenerated :  BusinessTransactionOutput
    {
    }
    
    #pragma warning restore 1591

	/// <summary>
	/// Represents the RecognizedCertificate RecognizedCertificateToDeactivate business transaction output.
	/// </summary>
	
	#pragma warning disable 1591
	
    public class RecognizedCertificateDeactivateBusinessTransactionOuput : RecognizedCertificateDeactivateBusinessTransactionOuputGenerated
    {
	}
	
	#pragma warning restore 1591
}
