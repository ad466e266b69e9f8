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
    /// Represents the base class for the RecognizedCertificate get all entities business transaction.
    /// </summary>
    public abstract class RecognizedCertificateGetAllBusinessTransactionGenerated : BusinessTransaction
    {    
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateGetAllBusinessTransactionGenerated" /> class.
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
        public RecognizedCertificateGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Certificatekb.RecognizedCertificateGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // Passing false makes reading all certificates non-billable by default, unlike
            // activation and deactivation.
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateGetAllBusinessTransactionGenerated" /> class.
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
        public RecognizedCertificateGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Subclasses may override the name and the billing flag.
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Provides access to the business transaction input.
        /// </summary>
        public RecognizedCertificateGetAllBusinessTransactionInput Input
        {
            // Must be set before execution, because GetAuditFields is read from it without a null
            // check.
            get;
            set;
        }
        
        /// <summary>
        /// Provides access to the business transaction output.
        /// </summary>
        public RecognizedCertificateGetAllBusinessTransactionOuput Output
        {
            get;
            set;
        }
           
        /// <summary>
        /// Business transaction execution.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new output is created on every run, and QueryResult is assigned only by the line
            // below.
            this.Output = new RecognizedCertificateGetAllBusinessTransactionOuput();
            // GetAuditFields is nullable and is passed through as is, so what null means is left
            // to the repository. No filter or paging is applied here; every certificate is
            // requested.
            this.Output.QueryResult = RecognizedCertificate.Repository.GetAll(this.Input.GetAuditFields);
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
	/// Represents the RecognizedCertificate get all entities business transaction.
	/// </summary>
    public class RecognizedCertificateGetAllBusinessTransaction : RecognizedCertificateGetAllBusinessTransactionGenerated  
    {
   
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateGetAllBusinessTransaction" /> class.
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
        public RecognizedCertificateGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Event info is reapplied after the base constructor has run.
            this.SetEventInfo();
        }
           /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateGetAllBusinessTransaction" /> class.
        /// Special ctor added for supporting nested process execution.
        /// </summary>
        /// <param name="parent">Parent business transaction.</param>
        public RecognizedCertificateGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // For nested execution the parent's application, session and process context are
            // reused.
            this.SetEventInfo();
        }

         /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateGetAllBusinessTransaction" /> class.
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
        public RecognizedCertificateGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This passes the custom name and billing flag through to the base class.
            this.SetEventInfo();
        }
    }
        
    #pragma warning disable 1591
    
    /// <summary>
    /// Represents the RecognizedCertificate RecognizedCertificateGetAllBusinessTransaction business transaction input.
    /// </summary>
    public class RecognizedCertificateGetAllBusinessTransactionInputGenerated
    {
      /// <summary>
      /// Information describing GetAuditFields input.
      /// </summary>
      public bool? GetAuditFields
      {
          // Nullable, so a caller can leave the choice of audit columns to the repository default.
          get;
          set;
      }
    }
    
    
    #pragma warning restore 1591
    
    /// <summary>
	/// Represents the RecognizedCertificate RecognizedCertificateGetAllBusinessTransaction business transaction input.
	/// </summary>
    public class RecognizedCertificateGetAllBusinessTransactionInput : RecognizedCertificateGetAllBusinessTransactionInputGenerated
	{
	}          
      
          
    #pragma warning disable 1591
    
    /// <summary>
    /// Represents the RecognizedCertificate get all entities business transaction output.
    /// </summary>
    public class RecognizedCertificateGetAllBusinessTransactionOuputGenerated :  BusinessTransactionOutput
    {
        
        /// <summary>
        /// Gets the Select list.
        /// </summary>
        public CustomList<RecognizedCertificate> QueryResult
        {
            // This holds whatever the repository returns; callers should not assume it is non-null
            // or ordered.
            get;
            set;
        }
    }
    
    #pragma warning restore 1591

	/// <summary>
	/// Represents the RecognizedCertificate get all entities business transaction output.
	/// </summary>
	
	#pragma warning disable 1591
	
    public class RecognizedCertificateGetAllBusinessTransactionOuput : RecognizedCertificateGetAllBusinessTransactionOuputGenerated
    {
	}
	
	#pragma warning restore 1591
}
