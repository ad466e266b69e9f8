namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Defines the Create Update and Delete request message for the entity MailMessage
    /// </summary>
    [MessageContract]
    public partial class CUDMailMessageRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {        
        /// <summary>
        /// Any of the three lists may be null when it is not set, so treat null as empty.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailMessageCreateDataContract> _entitiesToCreate;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailMessageUpdateDataContract> _entitiesToUpdate;
        /// <summary>
        /// Deletes carry only the long id of the entity.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _entitiesToDelete;

        /// <summary>
        /// The extension data is excluded from binary serialization and is carried through
        /// IExtensibleDataObject instead.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;   

        /// <summary>
        /// Initializes a new instance of the <see cref="CUDMailMessageRequestMessageGenerated" /> class.
        /// </summary>
        protected CUDMailMessageRequestMessageGenerated() {}

        /// <summary>
        /// Initializes a new instance of the <see cref="CUDMailMessageRequestMessageGenerated" /> class.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public CUDMailMessageRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Initializes a new instance of the <see cref="CUDMailMessageRequestMessageGenerated" /> class.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public CUDMailMessageRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}


        /// <summary>
        /// Gets or sets the entities to create.
        /// </summary>
                
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailMessageCreateDataContract> EntitiesToCreate
        {
            // Returns the stored reference, which is null unless a list was assigned.
            get { return this._entitiesToCreate; }
            set { this._entitiesToCreate = value; }
        }

        /// <summary>
        /// Gets or sets the entities to update.
        /// </summary>
                
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.MailMessageUpdateDataContract> EntitiesToUpdate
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
            // An id in both the update and delete lists is not rejected by this message.
            get { return this._entitiesToDelete; }
            set { this._entitiesToDelete = value; }
        }

        /// <summary>
        /// Gets or sets the extension data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Keeps members unknown to this version so that a resend does not lose them.
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
