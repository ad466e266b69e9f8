namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Represents a Request Message for CUD for CompanyPlatformResource.
    /// </summary>
    [MessageContract]
    public class CUDCompanyPlatformResourceRequestMessageGenerated
        : RequestMessageDataContract
        , IExtensibleDataObject
    {

        /// <summary>
        /// Any of the three operation lists may be null when the caller sends no entries of that
        /// kind.
        /// </summary>
        private CustomListDataContract<CompanyPlatformResourceCreateDataContract> _entitiesToCreate;

        private CustomListDataContract<CompanyPlatformResourceUpdateDataContract> _entitiesToUpdate;

        /// <summary>
        /// Deletions are identified by id only.
        /// </summary>
        private CustomListDataContract<long> _entitiesToDelete;

        /// <summary>
        /// Round-trips unknown elements; excluded from binary serialization.
        /// </summary>
        [global::System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected parameterless constructor for deserialization; callers build the message
        /// through the public constructors.
        /// </summary>
        protected CUDCompanyPlatformResourceRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Passes the caller to the base request message.
        /// </summary>
        public CUDCompanyPlatformResourceRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Builds the message from existing request info via the base.
        /// </summary>
        public CUDCompanyPlatformResourceRequestMessageGenerated(RequestMessageInfo reqInfo)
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
        public CustomListDataContract<CompanyPlatformResourceCreateDataContract> EntitiesToCreate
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
        public CustomListDataContract<CompanyPlatformResourceUpdateDataContract> EntitiesToUpdate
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
