namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Defines the Create Update and Delete request message for the entity CustomMailMessage
    /// </summary>
    [MessageContract]
    public partial class CUDCustomMailMessageRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {        
        /// <summary>
        /// Each of the three lists may be null when the sender did not set it, so readers must
        /// treat null the same as an empty list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailMessageCreateDataContract> _entitiesToCreate;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailMessageUpdateDataContract> _entitiesToUpdate;
        /// <summary>
        /// Deletes are identified by a long id only, unlike creates and updates, which carry whole
        /// entity contracts.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _entitiesToDelete;

        /// <summary>
        /// This keeps the extension data out of binary serialization. The data contract serializer
        /// still round-trips unknown members through the ExtensionData property.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;   

        /// <summary>
        /// Initializes a new instance of the <see cref="CUDCustomMailMessageRequestMessageGenerated" /> class.
        /// </summary>
        protected CUDCustomMailMessageRequestMessageGenerated() {}

        /// <summary>
        /// Initializes a new instance of the <see cref="CUDCustomMailMessageRequestMessageGenerated" /> class.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public CUDCustomMailMessageRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Initializes a new instance of the <see cref="CUDCustomMailMessageRequestMessageGenerated" /> class.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public CUDCustomMailMessageRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}


        /// <summary>
        /// Gets or sets the entities to create.
        /// </summary>
                
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailMessageCreateDataContract> EntitiesToCreate
        {
            // Returns the stored reference as is. It is null unless a list was assigned.
            get { return this._entitiesToCreate; }
            set { this._entitiesToCreate = value; }
        }

        /// <summary>
        /// Gets or sets the entities to update.
        /// </summary>
                
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailMessageUpdateDataContract> EntitiesToUpdate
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
            // An id listed here that is also in the update list is passed on unchanged, because
            // this message does not check for overlap.
            get { return this._entitiesToDelete; }
            set { this._entitiesToDelete = value; }
        }

        /// <summary>
        /// Gets or sets the extension data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Holds members that this contract version does not know, so that they survive a
            // read-and-resend round trip.
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
