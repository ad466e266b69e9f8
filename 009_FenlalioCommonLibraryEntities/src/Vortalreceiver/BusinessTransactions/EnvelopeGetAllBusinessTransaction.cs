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
	/// This is the EnvelopeGetAllBusinessTransaction class which overrides the EnvelopeGetAllBusinessTransactionGenerated every time it is generated. 
	/// This class is the only place a developer should make changes to this business transaction, all other places (such as the EnvelopeGetAllBusinessTransactionGenerated)
	/// could be overridden;since this class is the last in the inheritance chain, all changes will be preserved, regardless of how often the code is generated
	/// </summary>
	public class EnvelopeGetAllBusinessTransaction: EnvelopeGetAllBusinessTransactionGenerated
	{
		#region Constructors
		public EnvelopeGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo): base(applicationInfo, sessionInfo, processInfo)
		{
		    this.SetEventInfo();
		}
		/// <summary>
		/// Inherits the parent's application, session and process context so nested calls share
		/// them.
		/// </summary>
		public EnvelopeGetAllBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
		    this.SetEventInfo();
		}
        /// <summary>
        /// The supplied name is reused in the credit event name, so it must stay stable for billing
        /// to line up.
        /// </summary>
        public EnvelopeGetAllBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            this.SetEventInfo();
		}
        #endregion

    }
    /// <summary>
    /// This is the EnvelopeGetAllBusinessTransactionInputGenerated which defines All code related to the inputs. 
    /// </summary>
    public class EnvelopeGetAllBusinessTransactionInputGenerated
    {


        #region Ctors
        public EnvelopeGetAllBusinessTransactionInputGenerated() { }
        #endregion

		#region Business Properties

        /// <summary>
        /// GetAll - Description
        /// </summary>
        public bool? GetAuditFields { get; set; }
        #endregion
	}
    /// <summary>
    /// This is the EnvelopeGetAllBusinessTransactionInput class, which overrides the EnvelopeGetAllBusinessTransactionInputGenerated where all changes should be made related to Input arguments. Any changes made directly there might be overridden by other subsequent generations.
    /// </summary>
    public class EnvelopeGetAllBusinessTransactionInput : EnvelopeGetAllBusinessTransactionInputGenerated {
		#region Ctors
		public EnvelopeGetAllBusinessTransactionInput() : base() {}
		#endregion
	}
    /// <summary>
    /// This is the EnvelopeGetAllBusinessTransactionOuput Output Results. 
    /// </summary>
    public class EnvelopeGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput {
		#region Business Properties
	
		/// <summary>
		/// Returns every envelope the repository yields, with no paging applied here.
		/// </summary>
		public CustomList<Envelope>  QueryResult { get; set; }
		
		#endregion
	}
    /// <summary>
    /// This is the EnvelopeGetAllBusinessTransactionOuput class, which overrides the EnvelopeGetAllBusinessTransactionOuputGenerated where all changes should be made related to Output results. Any changes made directly there might be overridden by other subsequent generations.
    /// </summary>
	public class EnvelopeGetAllBusinessTransactionOuput : EnvelopeGetAllBusinessTransactionOuputGenerated {
		#region Business Methods
		#endregion
	}
}
