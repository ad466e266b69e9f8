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
	/// This is the GetFenlalioPackageByRideUniqueIdentifierBusinessTransaction class which overrides the GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionGenerated every time it is generated. 
	/// This class is the only place a developer should make changes to this business transaction, all other places (such as the GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionGenerated)
	/// could be overridden;since this class is the last in the inheritance chain, all changes will be preserved, regardless of how often the code is generated
	/// </summary>
	public class GetFenlalioPackageByRideUniqueIdentifierBusinessTransaction: GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionGenerated
	{
		#region Constructors
		public GetFenlalioPackageByRideUniqueIdentifierBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo): base(applicationInfo, sessionInfo, processInfo)
		{
		    this.SetEventInfo();
		}
		/// <summary>
		/// Shares the parent's application, session and process context under the default name.
		/// </summary>
		public GetFenlalioPackageByRideUniqueIdentifierBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
		    this.SetEventInfo();
		}
        /// <summary>
        /// The supplied name also sets the credit event name, so renaming it changes billing
        /// records.
        /// </summary>
        public GetFenlalioPackageByRideUniqueIdentifierBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            this.SetEventInfo();
		}
        #endregion

    }
    /// <summary>
    /// This is the GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionInputGenerated which defines All code related to the inputs. 
    /// </summary>
    public class GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionInputGenerated
    {


        #region Ctors
        public GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionInputGenerated() { }
        #endregion

		#region Business Properties

        /// <summary>
        /// GetFenlalioPackageByRideUniqueIdentifier - Description
        /// </summary>
        public String UniqueIdentifier { get; set; }
        /// <summary>
        /// GetFenlalioPackageByRideUniqueIdentifier - Description
        /// </summary>
        public bool? GetAuditFields { get; set; }
        #endregion
	}
    /// <summary>
    /// This is the GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionInput class, which overrides the GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionInputGenerated where all changes should be made related to Input arguments. Any changes made directly there might be overridden by other subsequent generations.
    /// </summary>
    public class GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionInput : GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionInputGenerated {
		#region Ctors
		public GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionInput() : base() {}
		#endregion
	}
    /// <summary>
    /// This is the GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionOuput Output Results. 
    /// </summary>
    public class GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionOuputGenerated : BusinessTransactionOutput {
		#region Business Properties
	
		/// <summary>
		/// A list that may be empty when no package matches.
		/// </summary>
		public CustomList<FenlalioPackage>  QueryResult { get; set; }
		
		#endregion
	}
    /// <summary>
    /// This is the GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionOuput class, which overrides the GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionOuputGenerated where all changes should be made related to Output results. Any changes made directly there might be overridden by other subsequent generations.
    /// </summary>
	public class GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionOuput : GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionOuputGenerated {
		#region Business Methods
		#endregion
	}
}
