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
	/// This is the EnvelopeGetByIdBusinessTransaction class which overrides the EnvelopeGetByIdBusinessTransactionGenerated every time it is generated. 
	/// This class is the only place a developer should make changes to this business transaction, all other places (such as the EnvelopeGetByIdBusinessTransactionGenerated)
	/// could be overridden;since this class is the last in the inheritance chain, all changes will be preserved, regardless of how often the code is generated
	/// </summary>
	public class EnvelopeGetByIdBusinessTransaction: EnvelopeGetByIdBusinessTransactionGenerated
	{
		#region Constructors
		public EnvelopeGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo): base(applicationInfo, sessionInfo, processInfo)
		{
		    this.SetEventInfo();
		}
		/// <summary>
		/// Runs in the parent's session and process context under the default name.
		/// </summary>
		public EnvelopeGetByIdBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
		    this.SetEventInfo();
		}
        /// <summary>
        /// The supplied name also feeds the credit event name.
        /// </summary>
        public EnvelopeGetByIdBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
            this.SetEventInfo();
		}
        #endregion

    }
    /// <summary>
    /// This is the EnvelopeGetByIdBusinessTransactionInputGenerated which defines All code related to the inputs. 
    /// </summary>
    public class EnvelopeGetByIdBusinessTransactionInputGenerated
    {


        #region Ctors
        public EnvelopeGetByIdBusinessTransactionInputGenerated() { }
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
    /// This is the EnvelopeGetByIdBusinessTransactionInput class, which overrides the EnvelopeGetByIdBusinessTransactionInputGenerated where all changes should be made related to Input arguments. Any changes made directly there might be overridden by other subsequent generations.
    /// </summary>
    public class EnvelopeGetByIdBusinessTransactionInput : EnvelopeGetByIdBusinessTransactionInputGenerated {
		#region Ctors
		public EnvelopeGetByIdBusinessTransactionInput() : base() {}
		#endregion
	}
    /// <summary>
    /// This is the EnvelopeGetByIdBusinessTransactionOuput Output Results. 
    /// </summary>
    public class EnvelopeGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput {
		#region Business Properties
	
		/// <summary>
		/// A single envelope rather than a list.
		/// </summary>
		public Envelope  QueryResult { get; set; }
		
		#endregion
	}
    /// <summary>
    /// This is the EnvelopeGetByIdBusinessTransactionOuput class, which overrides the EnvelopeGetByIdBusinessTransactionOuputGenerated where all changes should be made related to Output results. Any changes made directly there might be overridden by other subsequent generations.
    /// </summary>
	public class EnvelopeGetByIdBusinessTransactionOuput : EnvelopeGetByIdBusinessTransactionOuputGenerated {
		#region Business Methods
		#endregion
	}
}
