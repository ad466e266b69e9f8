/*
 * Carries three lists of long identifiers (new, existing and deleted) as a WCF data contract that
 * is also marked binary-serializable.
 */
namespace Fenlalio.CommonLibrary.SOA {
	using Fenlalio.CommonLibrary.Collections;
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	[DataContract]
	[Serializable]
	public class AggregationListDataContract {
		
		/// <summary>
		/// Leaves all three lists null.
		/// </summary>
		public AggregationListDataContract() {
		}

		public AggregationListDataContract(IEnumerable<long> newItems, IEnumerable<long> existingItems, IEnumerable<long> removedItems) {
			// Each list is built from its matching argument only when that argument is non-null,
			// so a null argument leaves the property null rather than empty.
			NewAggregationIds = newItems == null ? null : new CustomList<long>(newItems);
			ExistingAggregationIds = existingItems == null ? null : new CustomList<long>(existingItems);
			DeletedAggregationIds = removedItems == null ? null : new CustomList<long>(removedItems);
		}

		[DataMember]
		public CustomList<long> NewAggregationIds { get; set; }

		[DataMember]
		public CustomList<long> ExistingAggregationIds { get; set; }

		[DataMember]
		public CustomList<long> DeletedAggregationIds { get; set; }
	}
}
