namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Represents a Request Message for CUD for ApplicationProfileOwner.
    /// </summary>
    [MessageContract]
    public class CUDApplicationProfileOwnerRequestMessageGenerated
        : RequestMessageDataContract
        , IExtensibleDataObject
    {

        /// <summary>
        /// Each list is a separate body member, so any of the three may be null when a caller sends
        /// only some operations.
        /// </summary>
        private CustomListDataContract<ApplicationProfileOwnerCreateDataContract> _entitiesToCreate;

        private CustomListDataContract<ApplicationProfileOwnerUpdateDataContract> _entitiesToUpdate;

        /// <summary>
        /// Deletes are identified by id only.
        /// </summary>
        private CustomListDataContract<long> _entitiesToDelete;

        /// <summary>
        /// Keeps unknown data for round-tripping; excluded from binary serialization.
        /// </summary>
        [global::System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected parameterless constructor for deserialization; callers build messages through
        /// the two public constructors.
        /// </summary>
        protected CUDApplicationProfileOwnerRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Hands the caller to the base request message.
        /// </summary>
        public CUDApplicationProfileOwnerRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Builds the message from existing request info via the base.
        /// </summary>
        public CUDApplicationProfileOwnerRequestMessageGenerated(RequestMessageInfo reqInfo)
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
        public CustomListDataContract<ApplicationProfileOwnerCreateDataContract> EntitiesToCreate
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
        public CustomListDataContract<ApplicationProfileOwnerUpdateDataContract> EntitiesToUpdate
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
