/*
 * Carries the result of a create/update/delete call for PlatformExternalItemIntegrationErrors. Two
 * message body members return the created and the updated entities as full entity data contracts,
 * not as the create or update shapes the request sends. Unlike the request, it has no member for
 * deleted ids. ExtensionData implements IExtensibleDataObject, so elements this contract does not
 * know can be kept when a message is read and written again.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Defines the Create Update and Delete response message for the entity PlatformExternalItemIntegrationErrors
    /// </summary>
    [MessageContract]
    public partial class CUDPlatformExternalItemIntegrationErrorsResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Neither list is created here, so both stay null until the service sets them, and readers
        /// must check for null.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemIntegrationErrorsDataContract> _createdEntities;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemIntegrationErrorsDataContract> _updatedEntities;
        
        /// <summary>
        /// NonSerialized keeps the extension data out of runtime [Serializable] serialization, so a
        /// copy made that way loses any unknown elements.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Gets or sets the created entities.
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemIntegrationErrorsDataContract> CreatedEntities
        {
            get { return this._createdEntities; }
            set { this._createdEntities = value; }
        }
        
        /// <summary>
        /// Gets or sets the updated entities.
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemIntegrationErrorsDataContract> UpdatedEntities
        {
            get { return this._updatedEntities; }
            set { this._updatedEntities = value; }
        }

        /// <summary>
        /// Gets or sets the extension data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Filled by the data contract serializer on read. Code normally only passes it through
            // unchanged.
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
