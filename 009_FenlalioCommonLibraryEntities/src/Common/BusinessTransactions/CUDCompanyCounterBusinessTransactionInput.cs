/*
 * Batch passed to the CompanyCounter CUD run: entities to create, entities to update and ids to
 * delete; null and empty lists are both skipped.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class CUDCompanyCounterBusinessTransactionInputGenerated
	{
	    public CustomList<CompanyCounter> EntitiesToCreate { get; set; }
	    public CustomList<CompanyCounter> EntitiesToUpdate { get; set; }
	    public CustomList<long> EntitiesToDelete { get; set; }
	}

	public class CUDCompanyCounterBusinessTransactionInput : CUDCompanyCounterBusinessTransactionInputGenerated
	{
	}
}
