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
	/// This is the GetReceiptByReferenceBusinessTransaction class which overrides the GetReceiptByReferenceBusinessTransactionGenerated every time it is generated. 
	/// This class is the only place a developer should make changes to this business transaction, all other places (such as the GetReceiptByReferenceBusinessTransactionGenerated)
	/// could be overridden;since this class is the last in the inheritance chain, all changes will be preserved, regardless of how often the code is generated
	/// </summary>
	public class GetReceiptByReferenceBusinessTransaction: GetReceiptByReferenceBusinessTransactionGenerated
	{
		#region Constructors
		public GetReceiptByReferenceBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo): base(applicationInfo, sessionInfo, processInfo)
		{
		    this.SetEventInfo();
		}
		/// <summary>
		/// Shares the parent's application, session and process context.
		/// </summary>
		public GetReceiptByReferenceBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
		    this.SetEventInfo();
		}
        /// <summary>
        /// The chosen name becomes part of the credit event name.
        /// </summary>
        public GetReceiptByReferenceBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            this.SetEventInfo();
		}
        #endregion

    }
    /// <summary>
    /// This is the GetReceiptByReferenceBusinessTransactionInputGenerated which defines All code related to the inputs. 
    /// </summary>
    public class GetReceiptByReferenceBusinessTransactionInputGenerated
    {


        #region Ctors
        public GetReceiptByReferenceBusinessTransactionInputGenerated() { }
        #endregion

		#region Business Properties

        /// <summary>
        /// GetReceiptByReference - Description
        /// </summary>
        public String UniqueIdentifier { get; set; }
        /// <summary>
        /// GetReceiptByReference - Description
        /// </summary>
        public bool? GetAuditFields { get; set; }
        #endregion
	}
    /// <summary>
    /// This is the GetReceiptByReferenceBusinessTransactionInput class, which overrides the GetReceiptByReferenceBusinessTransactionInputGenerated where all changes should be made related to Input arguments. Any changes made directly there might be overridden by other subsequent generations.
    /// </summary>
    public class GetReceiptByReferenceBusinessTransactionInput : GetReceiptByReferenceBusinessTransactionInputGenerated {
		#region Ctors
		public GetReceiptByReferenceBusinessTransactionInput() : base() {}
		#endregion
	}
    /// <summary>
    /// This is the GetReceiptByReferenceBusinessTransactionOuput Output Results. 
    /// </summary>
    public class GetReceiptByReferenceBusinessTransactionOuputGenerated : BusinessTransactionOutput {
		#region Business Properties
	
		/// <summary>
		/// A list, because one reference may match zero, one or several receipts.
		/// </summary>
		public CustomList<FenlalioReceipt>  QueryResult { get; set; }
		
		#endregion
	}
    /// <summary>
    /// This is the GetReceiptByReferenceBusinessTransactionOuput class, which overrides the GetReceiptByReferenceBusinessTransactionOuputGenerated where all changes should be made related to Output results. Any changes made directly there might be overridden by other subsequent generations.
    /// </summary>
	public class GetReceiptByReferenceBusinessTransactionOuput : GetReceiptByReferenceBusinessTransactionOuputGenerated {
		#region Business Methods
		#endregion
	}
}
