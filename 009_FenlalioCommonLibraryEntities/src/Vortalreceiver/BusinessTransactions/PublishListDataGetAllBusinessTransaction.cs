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
	/// This is the PublishListDataGetAllBusinessTransaction class which overrides the PublishListDataGetAllBusinessTransactionGenerated every time it is generated. 
	/// This class is the only place a developer should make changes to this business transaction, all other places (such as the PublishListDataGetAllBusinessTransactionGenerated)
	/// could be overridden;since this class is the last in the inheritance chain, all changes will be preserved, regardless of how often the code is generated
	/// </summary>
	public class PublishListDataGetAllBusinessTransaction: PublishListDataGetAllBusinessTransactionGenerated
	{
		#region Constructors
		public PublishListDataGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo): base(applicationInfo, sessionInfo, processInfo)
		{
		    this.SetEventInfo();
		}
		/// <summary>
		/// Runs in the parent's session and process context.
		/// </summary>
		public PublishListDataGetAllBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
		    this.SetEventInfo();
		}
        /// <summary>
        /// The supplied name feeds the credit event name.
        /// </summary>
        public PublishListDataGetAllBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            this.SetEventInfo();
		}
        #endregion

    }
    /// <summary>
    /// This is the PublishListDataGetAllBusinessTransactionInputGenerated which defines All code related to the inputs. 
    /// </summary>
    public class PublishListDataGetAllBusinessTransactionInputGenerated
    {


        #region Ctors
        public PublishListDataGetAllBusinessTransactionInputGenerated() { }
        #endregion

		#region Business Properties

        /// <summary>
        /// GetAll - Description
        /// </summary>
        public bool? GetAuditFields { get; set; }
        #endregion
	}
    /// <summary>
    /// This is the PublishListDataGetAllBusinessTransactionInput class, which overrides the PublishListDataGetAllBusinessTransactionInputGenerated where all changes should be made related to Input arguments. Any changes made directly there might be overridden by other subsequent generations.
    /// </summary>
    public class PublishListDataGetAllBusinessTransactionInput : PublishListDataGetAllBusinessTransactionInputGenerated {
		#region Ctors
		public PublishListDataGetAllBusinessTransactionInput() : base() {}
		#endregion
	}
    /// <summary>
    /// This is the PublishListDataGetAllBusinessTransactionOuput Output Results. 
    /// </summary>
    public class PublishListDataGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput {
		#region Business Properties
	
		/// <summary>
		/// Holds all published list data, with no filtering or paging applied here.
		/// </summary>
		public CustomList<PublishListData>  QueryResult { get; set; }
		
		#endregion
	}
    /// <summary>
    /// This is the PublishListDataGetAllBusinessTransactionOuput class, which overrides the PublishListDataGetAllBusinessTransactionOuputGenerated where all changes should be made related to Output results. Any changes made directly there might be overridden by other subsequent generations.
    /// </summary>
	public class PublishListDataGetAllBusinessTransactionOuput : PublishListDataGetAllBusinessTransactionOuputGenerated {
		#region Business Methods
		#endregion
	}
}
