using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Exceptions;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
	/// <summary>
	/// This is the DocumentReceiverGetByIdBusinessTransaction class which overrides the DocumentReceiverGetByIdBusinessTransactionGenerated every time it is generated. 
	/// This class is the only place a developer should make changes to this business transaction, all other places (such as the DocumentReceiverGetByIdBusinessTransactionGenerated)
	/// could be overridden;since this class is the last in the inheritance chain, all changes will be preserved, regardless of how often the code is generated
	/// </summary>
	public class DocumentReceiverGetByIdBusinessTransaction: DocumentReceiverGetByIdBusinessTransactionGenerated
	{
		#region Constructors
		public DocumentReceiverGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo): base(applicationInfo, sessionInfo, processInfo)
		{
		    this.SetEventInfo();
		}
		/// <summary>
		/// Copies the application, session and process context from the parent, so this transaction
		/// runs under the same session and process as its caller and uses the default, non-billable
		/// name.
		/// </summary>
		public DocumentReceiverGetByIdBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
		    this.SetEventInfo();
		}
        /// <summary>
        /// Lets a caller choose the transaction name and whether it is billable; the name also
        /// forms the credit event name, so changing it changes how usage is recorded.
        /// </summary>
        public DocumentReceiverGetByIdBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            this.SetEventInfo();
		}
        #endregion

    }
    /// <summary>
    /// This is the DocumentReceiverGetByIdBusinessTransactionInputGenerated which defines All code related to the inputs. 
    /// </summary>
    public class DocumentReceiverGetByIdBusinessTransactionInputGenerated
    {


        #region Ctors
        public DocumentReceiverGetByIdBusinessTransactionInputGenerated() { }
        #endregion

		#region Business Properties

        /// <summary>
        /// GetById - Description
        /// </summary>
        public Int64 Id { get; set; }
        /// <summary>
        /// GetById - Description
        /// </summary>
        public bool? GetAuditFields { get; set; }
        #endregion
	}
    /// <summary>
    /// This is the DocumentReceiverGetByIdBusinessTransactionInput class, which overrides the DocumentReceiverGetByIdBusinessTransactionInputGenerated where all changes should be made related to Input arguments. Any changes made directly there might be overridden by other subsequent generations.
    /// </summary>
    public class DocumentReceiverGetByIdBusinessTransactionInput : DocumentReceiverGetByIdBusinessTransactionInputGenerated {
		#region Ctors
		public DocumentReceiverGetByIdBusinessTransactionInput() : base() {}
		#endregion
	}
    /// <summary>
    /// This is the DocumentReceiverGetByIdBusinessTransactionOuput Output Results. 
    /// </summary>
    public class DocumentReceiverGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput {
		#region Business Properties
	
		/// <summary>
		/// Holds a single receiver, unlike the list results of the other queries; its content when
		/// no receiver matches depends on the repository.
		/// </summary>
		public DocumentReceiver  QueryResult { get; set; }
		
		#endregion
	}
    /// <summary>
    /// This is the DocumentReceiverGetByIdBusinessTransactionOuput class, which overrides the DocumentReceiverGetByIdBusinessTransactionOuputGenerated where all changes should be made related to Output results. Any changes made directly there might be overridden by other subsequent generations.
    /// </summary>
	public class DocumentReceiverGetByIdBusinessTransactionOuput : DocumentReceiverGetByIdBusinessTransactionOuputGenerated {
		#region Business Methods
		#endregion
	}
}
