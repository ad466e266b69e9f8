namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Defines the Create Update and Delete response message for the entity MailMessage
    /// </summary>
    [MessageContract]
    public partial class CUDMailMessageResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Results use the full MailMessage contract rather than the create or update shapes.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailMessageDataContract> _createdEntities;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailMessageDataContract> _updatedEntities;
        
        /// <summary>
        /// The extension data stays out of binary serialization, and ExtensionData round-trips it.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Gets or sets the created entities.
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailMessageDataContract> CreatedEntities
        {
            // This is null when nothing was created or the service left the list unset.
            get { return this._createdEntities; }
            set { this._createdEntities = value; }
        }
        
        /// <summary>
        /// Gets or sets the updated entities.
        /// </summary>
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailMessageDataContract> UpdatedEntities
        {
            get { return this._updatedEntities; }
            set { this._updatedEntities = value; }
        }

        /// <summary>
        /// Gets or sets the extension data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Keeps unknown members for round-tripping.
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
