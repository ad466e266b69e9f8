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
    /// Represents the base class for the RecognizedCertificateIssuers get by id business transaction.
    /// </summary>
    public abstract class RecognizedCertificateIssuersGetByIdBusinessTransactionGenerated : BusinessTransaction
    {    
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateIssuersGetByIdBusinessTransactionGenerated" /> class.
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
        public RecognizedCertificateIssuersGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Certificatekb.RecognizedCertificateIssuersGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Passing false makes a single-issuer read non-billable by default.
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateIssuersGetByIdBusinessTransactionGenerated" /> class.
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
        public RecognizedCertificateIssuersGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Subclasses may override the name and the billing flag.
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Provides access to the business transaction input.
        /// </summary>
        public RecognizedCertificateIssuersGetByIdBusinessTransactionInput Input
        {
            // Must be set before execution; Id and GetAuditFields are read from it without a null
            // check.
            get;
            set;
        }
        
        /// <summary>
        /// Provides access to the business transaction output.
        /// </summary>
        public RecognizedCertificateIssuersGetByIdBusinessTransactionOuput Output
        {
            // Replaced on every run, so no result carries over from an earlier call.
            get;
            set;
        }
           
        /// <summary>
        /// Business transaction execution.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new output is created before the lookup, so a failed lookup never exposes stale
            // data.
            this.Output = new RecognizedCertificateIssuersGetByIdBusinessTransactionOuput();
            // An unset Id reaches the repository as 0. How an unknown id is handled, whether by
            // returning null or throwing, is decided by the repository.
            this.Output.QueryResult = RecognizedCertificateIssuers.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }
        
        /// <summary>
        /// Credit queue management.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Credit accounting still runs for non-billable reads. The detail falls back to the
            // run's unique id when no credit detail is set.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    
    #pragma warning restore 1591
    
    
	/// <summary>
	/// Represents the RecognizedCertificateIssuers get by id business transaction.
	/// </summary>
    public class RecognizedCertificateIssuersGetByIdBusinessTransaction : RecognizedCertificateIssuersGetByIdBusinessTransactionGenerated  
    {
   
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateIssuersGetByIdBusinessTransaction" /> class.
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
        public RecognizedCertificateIssuersGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Event info is reapplied after the base constructor has run.
            this.SetEventInfo();
        }
           /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateIssuersGetByIdBusinessTransaction" /> class.
        /// Special ctor added for supporting nested process execution.
        /// </summary>
        /// <param name="parent">Parent business transaction.</param>
        public RecognizedCertificateIssuersGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // For nested execution the parent's application, session and process context are
            // reused.
            this.SetEventInfo();
        }

         /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateIssuersGetByIdBusinessTransaction" /> class.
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
        public RecognizedCertificateIssuersGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This passes the custom name and billing flag through to the base class.
            this.SetEventInfo();
        }
    }
        
    #pragma warning disable 1591
    
    /// <summary>
    /// Represents the RecognizedCertificateIssuers RecognizedCertificateIssuersGetByIdBusinessTransaction business transaction input.
    /// </summary>
    public class RecognizedCertificateIssuersGetByIdBusinessTransactionInputGenerated
    {
      /// <summary>
      /// Information describing Id input.
      /// </summary>
      public long Id
      {
          // Defaults to 0 when not set; nothing checks it before the lookup.
          get;
          set;
      }
      /// <summary>
      /// Information describing GetAuditFields input.
      /// </summary>
      public bool? GetAuditFields
      {
          // Nullable, so null defers the audit-column choice to the repository.
          get;
          set;
      }
    }
    
    
    #pragma warning restore 1591
    
    /// <summary>
	/// Represents the RecognizedCertificateIssuers RecognizedCertificateIssuersGetByIdBusinessTransaction business transaction input.
	/// </summary>
    public class RecognizedCertificateIssuersGetByIdBusinessTransactionInput : RecognizedCertificateIssuersGetByIdBusinessTransactionInputGenerated
	{
	}          
      
          
    #pragma warning disable 1591
    
    /// <summary>
    /// Represents the RecognizedCertificateIssuers get by id business transaction output.
    /// </summary>
    public class RecognizedCertificateIssuersGetByIdBusinessTransactionOuputGenerated :  BusinessTransactionOutput
    {
        
        /// <summary>
        /// Gets the item.
        /// </summary>
        public RecognizedCertificateIssuers QueryResult
        {
            // May hold whatever the repository returns for an unknown id; callers should check it
            // before use.
            get;
            set;
        }
    }
    
    #pragma warning restore 1591

	/// <summary>
	/// Represents the RecognizedCertificateIssuers get by id business transaction output.
	/// </summary>
	
	#pragma warning disable 1591
	
    public class RecognizedCertificateIssuersGetByIdBusinessTransactionOuput : RecognizedCertificateIssuersGetByIdBusinessTransactionOuputGenerated
    {
	}
	
	#pragma warning restore 1591
}
