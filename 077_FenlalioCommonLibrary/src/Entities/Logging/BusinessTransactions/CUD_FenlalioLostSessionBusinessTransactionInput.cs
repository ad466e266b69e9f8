/*
 * Holds the three batches for one create, update and delete save of FenlalioLostSession records:
 * new entities, changed entities, and the ids to remove.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;


namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class CUDFenlalioLostSessionBusinessTransactionInputGenerated
    {
		public CustomList<FenlalioLostSession> EntitiesToCreate { get; set; }
		public CustomList<FenlalioLostSession> EntitiesToUpdate { get; set; }
		/// <summary>
		/// Deletes are passed as ids. A null or empty list is ignored by the transaction.
		/// </summary>
		public CustomList<long> EntitiesToDelete { get; set; }
	}

	public class CUDFenlalioLostSessionBusinessTransactionInput : CUDFenlalioLostSessionBusinessTransactionInputGenerated
	{ }
}
