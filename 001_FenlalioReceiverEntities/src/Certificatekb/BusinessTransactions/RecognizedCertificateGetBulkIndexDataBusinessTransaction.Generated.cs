using System.Collections;
using System.Collections.Generic;

using System.Diagnostics;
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
    /// Represents the base class for the RecognizedCertificateGetBulkIndexDataBusinessTransaction business transaction.
    /// </summary>
    public class RecognizedCertificateGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<RecognizedCertificate>
    {    
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateGetBulkIndexDataBusinessTransactionGenerated" /> class.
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
        public RecognizedCertificateGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Certificatekb.RecognizedCertificateGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
        {
            // Non-billable by default; the base class drives the index load through the overrides
            // below.
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateGetBulkIndexDataBusinessTransactionGenerated" /> class.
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
        public RecognizedCertificateGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Subclasses may rename the transaction or make it billable.
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Gets the ObjectType.
        /// </summary>
        protected override  string GetObjectType()
        {
            // The object type, package and scope strings identify these documents in the index;
            // changing them separates new documents from the ones already indexed.
            return "RecognizedCertificate";
        }

        /// <summary>
        /// Gets the Package.
        /// </summary>
        protected override string GetPackage()
        {
            return "Certificatekb";
        }

        /// <summary>
        /// Gets the Scope.
        /// </summary>
        protected override string GetScope()
        {
            // The scope is the same string as the object type.
            return "RecognizedCertificate";
        }

        /// <summary>
        /// Gets the GlobalIndexSearchVisibility.
        /// </summary>
        protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
        {
            // NoSearch keeps certificates out of global index search even though their data is
            // supplied for indexing.
            return GlobalIndexSearchVisibilityTypeEnum.NoSearch;
        }

        /// <summary>
        /// Gets the entities.
        /// </summary>
        /// <param name="customList">
        /// The id list.
        /// </param>
        protected override System.Collections.IEnumerable LoadEntitiesByIds(CustomList<long> customList)
        {
            // The customList argument is ignored; the ids come from Input.Ids instead. The second
            // argument true is a repository option whose meaning is not visible here.
            return RecognizedCertificate.Repository.GetByIds(new EntityIdListDataRecord(this.Input.Ids), true);
        }
        
    }
    
    #pragma warning restore 1591
    
    
	/// <summary>
	/// Represents the RecognizedCertificateGetBulkIndexDataBusinessTransaction business transaction.
	/// </summary>
    public class RecognizedCertificateGetBulkIndexDataBusinessTransaction : RecognizedCertificateGetBulkIndexDataBusinessTransactionGenerated  
    {
   
        /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateGetBulkIndexDataBusinessTransaction" /> class.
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
        public RecognizedCertificateGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Event info is reapplied after the base constructor has run.
            this.SetEventInfo();
        }
           /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateGetBulkIndexDataBusinessTransaction" /> class.
        /// Special ctor added for supporting nested process execution.
        /// </summary>
        /// <param name="parent">Parent business transaction.</param>
        public RecognizedCertificateGetBulkIndexDataBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // For nested execution the parent's application, session and process context are
            // reused.
            this.SetEventInfo();
        }

         /// <summary>
        /// Initializes new instance of the <see cref="RecognizedCertificateGetBulkIndexDataBusinessTransaction" /> class.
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
        public RecognizedCertificateGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This passes the custom name and billing flag through to the base class.
            this.SetEventInfo();
        }
    }
}
