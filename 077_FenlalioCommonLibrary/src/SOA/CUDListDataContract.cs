/*
 * Generic WCF data contract that bundles entities to create, entities to update and long
 * identifiers to delete, each in a CustomListDataContract.
 */
namespace Fenlalio.CommonLibrary.SOA {
	using System;
	using System.Runtime.Serialization;

	[DataContract]
	[Serializable]
	public class CUDListDataContract<CreateT, UpdateT> {

		[DataMember]
		public CustomListDataContract<CreateT> NewEntities { get; set; }

		[DataMember]
		public CustomListDataContract<UpdateT> ExistingEntities { get; set; }

		[DataMember]
		public CustomListDataContract<long> DeletedEntities { get; set; }
	}
}
