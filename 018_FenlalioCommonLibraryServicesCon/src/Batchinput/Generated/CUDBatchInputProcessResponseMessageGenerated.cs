/*
 * Generated body of the CUD response, returning created and updated processes as full process
 * contracts; it has no list for deletions.
 */
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [MessageContract]
    public partial class CUDBatchInputProcessResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        [System.NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get => this._extensionDataField; set => this._extensionDataField = value; }

        /// <summary>
        /// Uses the full process contract, not the create shape sent in the request, so the reply
        /// includes fields such as VersionNumber.
        /// </summary>
        private CustomListDataContract<BatchInputProcessDataContract> _createdEntities;
        [MessageBodyMember()]
        public CustomListDataContract<BatchInputProcessDataContract> CreatedEntities { get => this._createdEntities; set => this._createdEntities = value; }

        private CustomListDataContract<BatchInputProcessDataContract> _updatedEntities;
        [MessageBodyMember()]
        public CustomListDataContract<BatchInputProcessDataContract> UpdatedEntities { get => this._updatedEntities; set => this._updatedEntities = value; }

    }
}
