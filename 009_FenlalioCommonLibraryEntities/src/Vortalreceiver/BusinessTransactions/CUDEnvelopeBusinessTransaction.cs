using System.Xml.Serialization;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDEnvelope - Persist list & sort page Envelope view
    /// </summary>
    public class CUDEnvelopeBusinessTransaction : CUDEnvelopeBusinessTransactionGenerated
    {
        /// <summary>
        /// Uses the base class's default operation name and the non-billable flag. SetEventInfo
        /// runs here after the base constructor has already called it once.
        /// </summary>
        public CUDEnvelopeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
						SetEventInfo();
        }

		/// <summary>
		/// Copies only the application, session and process info from the parent operation. The
		/// name and billing flag are not inherited, so this operation keeps its default name and
		/// stays non-billable whatever the parent uses.
		/// </summary>
		public CUDEnvelopeBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
						SetEventInfo();
        }

		/// <summary>
		/// Use this overload to run the operation under another name or to make it billable. The
		/// name you pass also becomes the prefix of the credit event name.
		/// </summary>
		public CUDEnvelopeBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
						SetEventInfo();
        }
   	}

	/// <summary>
    /// CommonLibrary.Vortalreceiver.CUDEnvelope - Persist list & sort page Envelope view
    /// </summary>
	public class CUDEnvelopeBusinessTransactionInputGenerated
	{
        /// <summary>
        /// Null and empty lists are both skipped by the save step.
        /// </summary>
        public Collections.CustomList<Envelope> EntitiesToCreate { get; set; }
        public Collections.CustomList<Envelope> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Records to delete are given by id only, not as full entities.
        /// </summary>
        public Collections.CustomList<long> EntitiesToDelete { get; set; }
	}

    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDEnvelope - Persist list & sort page Envelope view
    /// </summary>
    public class CUDEnvelopeBusinessTransactionInput : CUDEnvelopeBusinessTransactionInputGenerated
    {
    }


    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDEnvelope - Persist list & sort page Envelope view
    /// </summary>
	public class CUDEnvelopeBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
        /// <summary>
        /// Stays null unless the input had at least one entity to create.
        /// </summary>
        public Collections.CustomList<Envelope> CreatedEntities { get; set; }
        public Collections.CustomList<Envelope> UpdatedEntities { get; set; }
    }

    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDEnvelope - Persist list & sort page Envelope view
    /// </summary>
	public class CUDEnvelopeBusinessTransactionOuput : CUDEnvelopeBusinessTransactionOuputGenerated
    {
    }
}
