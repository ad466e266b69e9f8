/*
 * Generic create, update and delete bundle whose three lists are
 * CustomListExternalIntegrationDataContract instances.
 */
namespace Fenlalio.CommonLibrary.SOA {
    using System;
	using System.Runtime.Serialization;

	[DataContract]
	[Serializable]
	public class CUDListExternalIntegrationDataContract<CreateT, UpdateT> {

		[DataMember]
        public CustomListExternalIntegrationDataContract<CreateT> NewEntities { get; set; }

        /// <summary>
        /// Without DataMember, this property and DeletedEntities are not written by data contract
        /// serialization.
        /// </summary>
        public CustomListExternalIntegrationDataContract<UpdateT> ExistingEntities { get; set; }

        public CustomListExternalIntegrationDataContract<long> DeletedEntities { get; set; }
    }
}
