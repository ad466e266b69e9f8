namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Defines the Create Update and Delete request message for the entity PlatformExternalItemIntegrationErrors
    /// </summary>
    [MessageContract]
    public partial class CUDPlatformExternalItemIntegrationErrorsRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {        
        /// <summary>
        /// Each list may be null, and a null list should be handled like an empty one.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemIntegrationErrorsCreateDataContract> _entitiesToCreate;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemIntegrationErrorsUpdateDataContract> _entitiesToUpdate;
        /// <summary>
        /// Deletes are given as long ids only, not as entity contracts.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _entitiesToDelete;

        /// <summary>
        /// The extension data is left out of binary serialization and carried through
        /// IExtensibleDataObject.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;   

        /// <summary>
        /// Initializes a new instance of the <see cref="CUDPlatformExternalItemIntegrationErrorsRequestMessageGenerated" /> class.
        /// </summary>
        protected CUDPlatformExternalItemIntegrationErrorsRequestMessageGenerated() {}

        /// <summary>
        /// Initializes a new instance of the <see cref="CUDPlatformExternalItemIntegrationErrorsRequestMessageGenerated" /> class.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public CUDPlatformExternalItemIntegrationErrorsRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Initializes a new instance of the <see cref="CUDPlatformExternalItemIntegrationErrorsRequestMessageGenerated" /> class.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public CUDPlatformExternalItemIntegrationErrorsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}


        /// <summary>
        /// Gets or sets the entities to create.
        /// </summary>
                
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemIntegrationErrorsCreateDataContract> EntitiesToCreate
        {
            // Returns the stored reference as is, which may be null.
            get { return this._entitiesToCreate; }
            set { this._entitiesToCreate = value; }
        }

        /// <summary>
        /// Gets or sets the entities to update.
        /// </summary>
                
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemIntegrationErrorsUpdateDataContract> EntitiesToUpdate
        {
            get { return this._entitiesToUpdate; }
            set { this._entitiesToUpdate = value; }
        }

        /// <summary>
        /// Gets or sets the ids of the entities to delete.
        /// </summary>
                
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> EntitiesToDelete
        {
            // An id that appears in both the update and delete lists is not rejected here.
            get { return this._entitiesToDelete; }
            set { this._entitiesToDelete = value; }
        }

        /// <summary>
        /// Gets or sets the extension data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Holds unknown members so that a read-and-resend keeps them.
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
