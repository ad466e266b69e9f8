namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Defines the Create Update and Delete response message for the entity CustomMailMessage
    /// </summary>
    [MessageContract]
    public partial class CUDCustomMailMessageResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The created and updated results both use the full entity contract, so they carry the
        /// server-side values, such as Id, that the create contract sends without knowing.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailMessageDataContract> _createdEntities;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailMessageDataContract> _updatedEntities;
        
        /// <summary>
        /// The extension data stays out of binary serialization, and the data contract serializer
        /// restores it through ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Gets or sets the created entities.
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailMessageDataContract> CreatedEntities
        {
            // This is null when the service created nothing or did not fill the list.
            get { return this._createdEntities; }
            set { this._createdEntities = value; }
        }
        
        /// <summary>
        /// Gets or sets the updated entities.
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailMessageDataContract> UpdatedEntities
        {
            get { return this._updatedEntities; }
            set { this._updatedEntities = value; }
        }

        /// <summary>
        /// Gets or sets the extension data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Holds unknown members for round-tripping to newer contract versions.
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
