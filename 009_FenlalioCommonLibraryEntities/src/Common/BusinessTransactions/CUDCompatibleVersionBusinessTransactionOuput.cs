/*
 * Holds what a CompatibleVersion CUD run created and updated. The run sets a list only when the
 * matching input list had items and leaves it null otherwise. Deleted ids are not returned, so
 * callers read them from their own input.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class CUDCompatibleVersionBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		CustomList<CompatibleVersion> _CreatedEntities;
		CustomList<CompatibleVersion> _UpdatedEntities;

		/// <summary>
		/// Entities created in the transaction
		/// </summary>
		public CustomList<CompatibleVersion> CreatedEntities {
		    get {
		        return _CreatedEntities;
		    }
		    set {
		        _CreatedEntities = value;
		    }
		}
		
		/// <summary>
		/// Entities updated in the transaction
		/// </summary>
		public CustomList<CompatibleVersion> UpdatedEntities {
		    get {
		        return _UpdatedEntities;
		    }
		    set {
		        _UpdatedEntities = value;
		    }
			
		}
	}

	public class CUDCompatibleVersionBusinessTransactionOuput : CUDCompatibleVersionBusinessTransactionOuputGenerated
	{
	}
}
