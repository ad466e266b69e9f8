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
    /// Represents the base class for the RecognizedCertificateIssuers get all entities business transaction.
    /// </summary>
    public abstract class RecognizedCertificateIssuersGetAllBusinessTransactionGenerated : BusinessTransaction
    {    
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateIssuersGetAllBusinessTransactionGenerated" /> class.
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
        public RecognizedCertificateIssuersGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Certificatekb.RecognizedCertificateIssuersGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // Passing false makes listing issuers non-billable by default.
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateIssuersGetAllBusinessTransactionGenerated" /> class.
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
        public RecognizedCertificateIssuersGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Subclasses may override the name and the billing flag.
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Provides access to the business transaction input.
        /// </summary>
        public RecognizedCertificateIssuersGetAllBusinessTransactionInput Input
        {
            // Must be set before execution, because GetAuditFields is read from it without a null
            // check.
            get;
            set;
        }
        
        /// <summary>
        /// Provides access to the business transaction output.
        /// </summary>
        public RecognizedCertificateIssuersGetAllBusinessTransactionOuput Output
        {
            // Replaced on every run; QueryResult is set only in ExecuteInternal.
            get;
            set;
        }
           
        /// <summary>
        /// Business transaction execution.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // The output is created first so that QueryResult is the only member that depends on
            // the repository call.
            this.Output = new RecognizedCertificateIssuersGetAllBusinessTransactionOuput();
            // This reads issuers, not certificates; no filter or paging is applied, so every
            // issuer is requested.
            this.Output.QueryResult = RecognizedCertificateIssuers.Repository.GetAll(this.Input.GetAuditFields);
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
	/// Represents the RecognizedCertificateIssuers get all entities business transaction.
	/// </summary>
    public class RecognizedCertificateIssuersGetAllBusinessTransaction : RecognizedCertificateIssuersGetAllBusinessTransactionGenerated  
    {
   
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateIssuersGetAllBusinessTransaction" /> class.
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
        public RecognizedCertificateIssuersGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Event info is reapplied after the base constructor has run.
            this.SetEventInfo();
        }
           /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateIssuersGetAllBusinessTransaction" /> class.
        /// Special ctor added for supporting nested process execution.
        /// </summary>
        /// <param name="parent">Parent business transaction.</param>
        public RecognizedCertificateIssuersGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // For nested execution the parent's application, session and process context are
            // reused.
            this.SetEventInfo();
        }

         /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateIssuersGetAllBusinessTransaction" /> class.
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
        public RecognizedCertificateIssuersGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This passes the custom name and billing flag through to the base class.
            this.SetEventInfo();
        }
    }
        
    #pragma warning disable 1591
    
    /// <summary>
    /// Represents the RecognizedCertificateIssuers RecognizedCertificateIssuersGetAllBusinessTransaction business transaction input.
    /// </summary>
    public class RecognizedCertificateIssuersGetAllBusinessTransactionInputGenerated
    {
      /// <summary>
      /// Information describing GetAuditFields input.
      /// </summary>
      public bool? GetAuditFields
      {
          // Nullable, so null leaves the audit-column choice to the repository default.
          get;
          set;
      }
    }
    
    
    #pragma warning restore 1591
    
    /// <summary>
	/// Represents the RecognizedCertificateIssuers RecognizedCertificateIssuersGetAllBusinessTransaction business transaction input.
	/// </summary>
    public class RecognizedCertificateIssuersGetAllBusinessTransactionInput : RecognizedCertificateIssuersGetAllBusinessTransactionInputGenerated
	{
	}          
      
          
    #pragma warning disable 1591
    
    /// <summary>
    /// Represents the RecognizedCertificateIssuers get all entities business transaction output.
    /// </summary>
    public class RecognizedCertificateIssuersGetAllBusinessTransactionOuputGenerated :  BusinessTransactionOutput
    {
        
        /// <summary>
        /// Gets the Select list.
        /// </summary>
        public CustomList<RecognizedCertificateIssuers> QueryResult
        {
            // This holds the repository result unchanged; callers should not assume it is non-null
            // or ordered.
            get;
            set;
        }
    }
    
    #pragma warning restore 1591

	/// <summary>
	/// Represents the RecognizedCertificateIssuers get all entities business transaction output.
	/// </summary>
	
	#pragma warning disable 1591
	
    public class RecognizedCertificateIssuersGetAllBusinessTransactionOuput : RecognizedCertificateIssuersGetAllBusinessTransactionOuputGenerated
    {
	}
	
	#pragma warning restore 1591
}
