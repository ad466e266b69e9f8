/*
 * The same list wrapper as CustomListDataContract, but without an indexer, and with
 * HasMoreEntities not marked DataMember, so only Items goes through data contract serialization.
 */
namespace Fenlalio.CommonLibrary.SOA {
	using Fenlalio.CommonLibrary.Collections;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;

	[DataContract]
	[Serializable]
	public class CustomListExternalIntegrationDataContract<T> {

		public bool HasMoreEntities { get; set; }

		[DataMember]
		public CustomList<T> Items { get; set; }

		public CustomListExternalIntegrationDataContract() {
			Items = new CustomList<T>();
		}

		public CustomListExternalIntegrationDataContract(CustomList<T> items) {
			Items = items;
			// A null list gives HasMoreEntities false; otherwise the flag is taken from the list
			// once.
			HasMoreEntities = items != null ? items.HasMoreEntities : false;
		}

		public int Count {
			get {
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
			// LINQ First throws on an empty list, whereas FirstOrDefault returns default(T).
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
