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
	/// This is the GetReceiptsByCompanyCodeAndPPIBusinessTransaction class which overrides the GetReceiptsByCompanyCodeAndPPIBusinessTransactionGenerated every time it is generated. 
	/// This class is the only place a developer should make changes to this business transaction, all other places (such as the GetReceiptsByCompanyCodeAndPPIBusinessTransactionGenerated)
	/// could be overridden;since this class is the last in the inheritance chain, all changes will be preserved, regardless of how often the code is generated
	/// </summary>
	public class GetReceiptsByCompanyCodeAndPPIBusinessTransaction: GetReceiptsByCompanyCodeAndPPIBusinessTransactionGenerated
	{
		#region Constructors
		public GetReceiptsByCompanyCodeAndPPIBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo): base(applicationInfo, sessionInfo, processInfo)
		{
		    this.SetEventInfo();
		}
		/// <summary>
		/// Takes session and process context from the parent transaction.
		/// </summary>
		public GetReceiptsByCompanyCodeAndPPIBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
		    this.SetEventInfo();
		}
        /// <summary>
        /// The supplied name drives the credit event name.
        /// </summary>
        public GetReceiptsByCompanyCodeAndPPIBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            this.SetEventInfo();
		}
        #endregion

    }
    /// <summary>
    /// This is the GetReceiptsByCompanyCodeAndPPIBusinessTransactionInputGenerated which defines All code related to the inputs. 
    /// </summary>
    public class GetReceiptsByCompanyCodeAndPPIBusinessTransactionInputGenerated
    {


        #region Ctors
        public GetReceiptsByCompanyCodeAndPPIBusinessTransactionInputGenerated() { }
        #endregion

		#region Business Properties

        /// <summary>
        /// GetReceiptsByCompanyCodeAndPPI - Description
        /// </summary>
        public String Code { get; set; }
        /// <summary>
        /// GetReceiptsByCompanyCodeAndPPI - Description
        /// </summary>
        public String PPI { get; set; }
        /// <summary>
        /// GetReceiptsByCompanyCodeAndPPI - Description
        /// </summary>
        public bool? GetAuditFields { get; set; }
        #endregion
	}
    /// <summary>
    /// This is the GetReceiptsByCompanyCodeAndPPIBusinessTransactionInput class, which overrides the GetReceiptsByCompanyCodeAndPPIBusinessTransactionInputGenerated where all changes should be made related to Input arguments. Any changes made directly there might be overridden by other subsequent generations.
    /// </summary>
    public class GetReceiptsByCompanyCodeAndPPIBusinessTransactionInput : GetReceiptsByCompanyCodeAndPPIBusinessTransactionInputGenerated {
		#region Ctors
		public GetReceiptsByCompanyCodeAndPPIBusinessTransactionInput() : base() {}
		#endregion
	}
    /// <summary>
    /// This is the GetReceiptsByCompanyCodeAndPPIBusinessTransactionOuput Output Results. 
    /// </summary>
    public class GetReceiptsByCompanyCodeAndPPIBusinessTransactionOuputGenerated : BusinessTransactionOutput {
		#region Business Properties
	
		/// <summary>
		/// A list of every receipt matching both values; it may be empty.
		/// </summary>
		public CustomList<FenlalioReceipt>  QueryResult { get; set; }
		
		#endregion
	}
    /// <summary>
    /// This is the GetReceiptsByCompanyCodeAndPPIBusinessTransactionOuput class, which overrides the GetReceiptsByCompanyCodeAndPPIBusinessTransactionOuputGenerated where all changes should be made related to Output results. Any changes made directly there might be overridden by other subsequent generations.
    /// </summary>
	public class GetReceiptsByCompanyCodeAndPPIBusinessTransactionOuput : GetReceiptsByCompanyCodeAndPPIBusinessTransactionOuputGenerated {
		#region Business Methods
		#endregion
	}
}
