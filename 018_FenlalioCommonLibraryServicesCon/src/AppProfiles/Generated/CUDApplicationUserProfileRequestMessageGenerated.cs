namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Represents a Request Message for CUD for ApplicationUserProfile.
    /// </summary>
    [MessageContract]
    public class CUDApplicationUserProfileRequestMessageGenerated
        : RequestMessageDataContract
        , IExtensibleDataObject
    {

        /// <summary>
        /// Each list is a separate body member, so any of them may arrive null when unused.
        /// </summary>
        private CustomListDataContract<ApplicationUserProfileCreateDataContract> _entitiesToCreate;

        private CustomListDataContract<ApplicationUserProfileUpdateDataContract> _entitiesToUpdate;

        /// <summary>
        /// Deletions carry only ids.
        /// </summary>
        private CustomListDataContract<long> _entitiesToDelete;

        /// <summary>
        /// Holds unknown elements across a round trip; excluded from binary serialization.
        /// </summary>
        [global::System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected constructor for deserialization only; callers use the public constructors.
        /// </summary>
        protected CUDApplicationUserProfileRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Passes the caller to the base request message.
        /// </summary>
        public CUDApplicationUserProfileRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Builds the message from existing request info via the base.
        /// </summary>
        public CUDApplicationUserProfileRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// Gets or sets the entities to create.
        /// </summary>
        /// <value>
        /// The entities to create.
        /// </value>
        [MessageBodyMember]
        public CustomListDataContract<ApplicationUserProfileCreateDataContract> EntitiesToCreate
        {
            get
            {
                return this._entitiesToCreate;
            }
            set
            {
                this._entitiesToCreate = value;
            }
        }

        /// <summary>
        /// Gets or sets the entities to update.
        /// </summary>
        /// <value>
        /// The entities to update.
        /// </value>
        [MessageBodyMember]
        public CustomListDataContract<ApplicationUserProfileUpdateDataContract> EntitiesToUpdate
        {
            get
            {
                return this._entitiesToUpdate;
            }
            set
            {
                this._entitiesToUpdate = value;
            }
        }

        /// <summary>
        /// Gets or sets the entities to delete.
        /// </summary>
        /// <value>
        /// The entities to delete.
        /// </value>
        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete
        {
            get
            {
                return this._entitiesToDelete;
            }
            set
            {
                this._entitiesToDelete = value;
            }
        }

        /// <summary>
        /// Gets or sets the extension data.
        /// </summary>
        /// <value>
        /// The extension data.
        /// </value>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
