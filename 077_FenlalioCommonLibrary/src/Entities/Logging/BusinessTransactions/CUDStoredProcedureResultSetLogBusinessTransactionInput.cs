/*
 * Holds the three batches for one create, update and delete save of StoredProcedureResultSetLog
 * records: new entities, changed entities, and the ids of records to remove.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;


namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class CUDStoredProcedureResultSetLogBusinessTransactionInputGenerated
    {
		public CustomList<StoredProcedureResultSetLog> EntitiesToCreate { get; set; }
		public CustomList<StoredProcedureResultSetLog> EntitiesToUpdate { get; set; }
		/// <summary>
		/// Deletes are given by id, not by entity. The transaction skips this list when it is null
		/// or empty.
		/// </summary>
		public CustomList<long> EntitiesToDelete { get; set; }
	}

	public class CUDStoredProcedureResultSetLogBusinessTransactionInput : CUDStoredProcedureResultSetLogBusinessTransactionInputGenerated
	{ }
}
