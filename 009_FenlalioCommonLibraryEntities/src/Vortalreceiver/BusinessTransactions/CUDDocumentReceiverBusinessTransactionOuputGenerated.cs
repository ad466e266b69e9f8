/*
 * Returns the created and updated DocumentReceiver entities after the save has completed.
 * Deletions have no output member, and the concrete Ouput class adds nothing.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{	/// <summary>
	/// CUDDocumentReceiverBusinessTransactionOuputGenerated Generated Class
	/// </summary>
	public class CUDDocumentReceiverBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
		/// Null unless EntitiesToCreate held at least one item; it then contains the same entities
		/// that were passed in for creation.
		/// </summary>
		public CustomList<DocumentReceiver> CreatedEntities { get; set; }

		/// <summary>
		/// Null unless EntitiesToUpdate held at least one item, and filled the same way as
		/// CreatedEntities.
		/// </summary>
		public CustomList<DocumentReceiver> UpdatedEntities { get; set; }
		
    }

	/// <summary>
	/// CUDDocumentReceiverBusinessTransactionOuput Class
	/// </summary>
	public class CUDDocumentReceiverBusinessTransactionOuput : CUDDocumentReceiverBusinessTransactionOuputGenerated
	{
	
    }
}
