/*
 * Result of a BubbleChartItem CUD run. Each list is set only when the matching input list had
 * items, otherwise it stays null. The run reports no deleted ids, so callers keep those from their
 * own input.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class CUDBubbleChartItemBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		CustomList<BubbleChartItem> _CreatedEntities;
		CustomList<BubbleChartItem> _UpdatedEntities;

		/// <summary>
		/// Entities created in the transaction
		/// </summary>
		public CustomList<BubbleChartItem> CreatedEntities {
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
		public CustomList<BubbleChartItem> UpdatedEntities {
		    get {
		        return _UpdatedEntities;
		    }
		    set {
		        _UpdatedEntities = value;
		    }
			
		}
	}

	public class CUDBubbleChartItemBusinessTransactionOuput : CUDBubbleChartItemBusinessTransactionOuputGenerated
	{
	}
}
