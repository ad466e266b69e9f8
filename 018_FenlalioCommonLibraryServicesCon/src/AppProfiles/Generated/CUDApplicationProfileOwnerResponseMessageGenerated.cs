namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Represents a Response Message for CDDApplicationProfileOwner
    /// </summary>
    [MessageContract]
    public class CUDApplicationProfileOwnerResponseMessageGenerated
        : ResponseMessageDataContract
        , IExtensibleDataObject
    {

        /// <summary>
        /// No deleted-entities list: the response reports only created and updated entities.
        /// </summary>
        private CustomListDataContract<ApplicationProfileOwnerDataContract> _createdEntities;

        private CustomListDataContract<ApplicationProfileOwnerDataContract> _updatedEntities;

        /// <summary>
        /// Keeps unknown elements for round-tripping; excluded from binary serialization.
        /// </summary>
        [global::System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets the created entities.
        /// </summary>
        /// <value>
        /// The created entities.
        /// </value>
        [MessageBodyMember]
        public CustomListDataContract<ApplicationProfileOwnerDataContract> CreatedEntities
        {
            get
            {
                return this._createdEntities;
            }
            set
            {
                this._createdEntities = value;
            }
        }

        /// <summary>
        /// Gets or sets the updated entities.
        /// </summary>
        /// <value>
        /// The updated entities.
        /// </value>
        [MessageBodyMember]
        public CustomListDataContract<ApplicationProfileOwnerDataContract> UpdatedEntities
        {
            get
            {
                return this._updatedEntities;
            }
            set
            {
                this._updatedEntities = value;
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
