/*
 * Carries the three optional change sets for the DocumentReceiver save. Null and empty lists are
 * treated the same way and skipped, and the concrete Input class adds nothing.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{	/// <summary>
	/// CUDDocumentReceiverBusinessTransactionInput Generated Class
	/// </summary>
	public class CUDDocumentReceiverBusinessTransactionInputGenerated 
	{
		public CustomList<DocumentReceiver> EntitiesToCreate { get; set; }

		public CustomList<DocumentReceiver> EntitiesToUpdate { get; set; }

		/// <summary>
		/// Ids of the records to delete; they are placed in the saved list's RemovedIds.
		/// </summary>
		public CustomList<long> EntitiesToDelete { get; set; }
	}

	/// <summary>
	/// CUDDocumentReceiverBusinessTransactionInput Class
	/// </summary>
	public class CUDDocumentReceiverBusinessTransactionInput : CUDDocumentReceiverBusinessTransactionInputGenerated
	{
	}
}
