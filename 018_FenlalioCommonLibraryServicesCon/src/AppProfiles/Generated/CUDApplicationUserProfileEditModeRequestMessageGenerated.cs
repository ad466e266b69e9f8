namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Represents a Request Message for CUD for ApplicationUserProfileEditMode.
    /// </summary>
    [MessageContract]
    public class CUDApplicationUserProfileEditModeRequestMessageGenerated
        : RequestMessageDataContract
        , IExtensibleDataObject
    {

        /// <summary>
        /// Each operation list is its own body member and may be null when a caller sends no
        /// entries of that kind.
        /// </summary>
        private CustomListDataContract<ApplicationUserProfileEditModeCreateDataContract> _entitiesToCreate;

        private CustomListDataContract<ApplicationUserProfileEditModeUpdateDataContract> _entitiesToUpdate;

        /// <summary>
        /// Deletions are given as ids only.
        /// </summary>
        private CustomListDataContract<long> _entitiesToDelete;

        /// <summary>
        /// Holds unknown elements across a round trip; excluded from binary serialization.
        /// </summary>
        [global::System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected parameterless constructor for deserialization; callers use the public
        /// constructors.
        /// </summary>
        protected CUDApplicationUserProfileEditModeRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Passes the caller to the base request message.
        /// </summary>
        public CUDApplicationUserProfileEditModeRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Builds the message from existing request info via the base.
        /// </summary>
        public CUDApplicationUserProfileEditModeRequestMessageGenerated(RequestMessageInfo reqInfo)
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
        public CustomListDataContract<ApplicationUserProfileEditModeCreateDataContract> EntitiesToCreate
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
        public CustomListDataContract<ApplicationUserProfileEditModeUpdateDataContract> EntitiesToUpdate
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
