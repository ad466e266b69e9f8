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
    /// Represents the base class for the RecognizedCertificate get by id business transaction.
    /// </summary>
    public abstract class RecognizedCertificateGetByIdBusinessTransactionGenerated : BusinessTransaction
    {    
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateGetByIdBusinessTransactionGenerated" /> class.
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
        public RecognizedCertificateGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Certificatekb.RecognizedCertificateGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Passing false makes a single-certificate read non-billable by default.
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateGetByIdBusinessTransactionGenerated" /> class.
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
        public RecognizedCertificateGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Subclasses may override the name and the billing flag.
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Provides access to the business transaction input.
        /// </summary>
        public RecognizedCertificateGetByIdBusinessTransactionInput Input
        {
            // Must be set before execution; Id and GetAuditFields are read from it without a null
            // check.
            get;
            set;
        }
        
        /// <summary>
        /// Provides access to the business transaction output.
        /// </summary>
        public RecognizedCertificateGetByIdBusinessTransactionOuput Output
        {
            get;
            set;
        }
           
        /// <summary>
        /// Business transaction execution.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new output is created on every run, so a failed lookup never leaves an earlier
            // result behind.
            this.Output = new RecognizedCertificateGetByIdBusinessTransactionOuput();
            // Id is a non-nullable long, so an unset input sends 0. Whether a missing row returns
            // null or throws is decided by the repository.
            this.Output.QueryResult = RecognizedCertificate.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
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
	/// Represents the RecognizedCertificate get by id business transaction.
	/// </summary>
    public class RecognizedCertificateGetByIdBusinessTransaction : RecognizedCertificateGetByIdBusinessTransactionGenerated  
    {
   
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateGetByIdBusinessTransaction" /> class.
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
        public RecognizedCertificateGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Event info is reapplied after the base constructor has run.
            this.SetEventInfo();
        }
           /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateGetByIdBusinessTransaction" /> class.
        /// Special ctor added for supporting nested process execution.
        /// </summary>
        /// <param name="parent">Parent business transaction.</param>
        public RecognizedCertificateGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // For nested execution the parent's application, session and process context are
            // reused.
            this.SetEventInfo();
        }

         /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateGetByIdBusinessTransaction" /> class.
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
        public RecognizedCertificateGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This passes the custom name and billing flag through to the base class.
            this.SetEventInfo();
        }
    }
        
    #pragma warning disable 1591
    
    /// <summary>
    /// Represents the RecognizedCertificate RecognizedCertificateGetByIdBusinessTransaction business transaction input.
    /// </summary>
    public class RecognizedCertificateGetByIdBusinessTransactionInputGenerated
    {
      /// <summary>
      /// Information describing Id input.
      /// </summary>
      public long Id
      {
          // Defaults to 0 when the caller does not set it; no validation happens before the
          // lookup.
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
	/// Represents the RecognizedCertificate RecognizedCertificateGetByIdBusinessTransaction business transaction input.
	/// </summary>
    public class RecognizedCertificateGetByIdBusinessTransactionInput : RecognizedCertificateGetByIdBusinessTransactionInputGenerated
	{
	}          
      
          
    #pragma warning disable 1591
    
    /// <summary>
    /// Represents the RecognizedCertificate get by id business transaction output.
    /// </summary>
    public class RecognizedCertificateGetByIdBusinessTransactionOuputGenerated :  BusinessTransactionOutput
    {
        
        /// <summary>
        /// Gets the item.
        /// </summary>
        public RecognizedCertificate QueryResult
        {
            // May be whatever the repository returns for an unknown id; callers should check it
            // before use.
            get;
            set;
        }
    }
    
    #pragma warning restore 1591

	/// <summary>
	/// Represents the RecognizedCertificate get by id business transaction output.
	/// </summary>
	
	#pragma warning disable 1591
	
    public class RecognizedCertificateGetByIdBusinessTransactionOuput : RecognizedCertificateGetByIdBusinessTransactionOuputGenerated
    {
	}
	
	#pragma warning restore 1591
}
