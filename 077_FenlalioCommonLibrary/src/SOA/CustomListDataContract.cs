/*
 * Wraps a CustomList with a HasMoreEntities flag as a WCF data contract, forwarding indexing,
 * adding, removing and first-item lookups to the inner list.
 */
namespace Fenlalio.CommonLibrary.SOA {
	using Fenlalio.CommonLibrary.Collections;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;

	[DataContract]
	[Serializable]
	public class CustomListDataContract<T> {

		[DataMember]
		public bool HasMoreEntities { get; set; }
		[DataMember]
		public CustomList<T> Items { get; set; }

		public CustomListDataContract() {
			Items = new CustomList<T>();
		}

		public CustomListDataContract(CustomList<T> items) {
			Items = items;
			// HasMoreEntities is read from the list once, here; a null list gives false.
			HasMoreEntities = items != null ? items.HasMoreEntities : false;
		}

		public T this[int index] {
			get { return Items[index]; }
			set { Items[index] = value; }
		}

		public int Count {
			get {
				// Only Count tolerates a null Items, returning 0; the other members use Items
				// directly.
				if (Items == null) {
					return 0;
				}
				return Items.Count;
			}
		}

		public void AddRange(IEnumerable<T> list) {
			Items.AddRange(list);
		}

		public void Add(T item) {
			Items.Add(item);
		}

		public T First() {
			return Items.First<T>();
		}

		public T FirstOrDefault() {
			return Items.FirstOrDefault<T>();
		}

		public bool Remove(T entity) {
			return Items.Remove(entity);
		}
	}
}
