namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Represents a Response Message for CDDApplicationUserProfileEditMode
    /// </summary>
    [MessageContract]
    public class CUDApplicationUserProfileEditModeResponseMessageGenerated
        : ResponseMessageDataContract
        , IExtensibleDataObject
    {

        /// <summary>
        /// The response has no list for deletions, only created and updated entities.
        /// </summary>
        private CustomListDataContract<ApplicationUserProfileEditModeDataContract> _createdEntities;

        private CustomListDataContract<ApplicationUserProfileEditModeDataContract> _updatedEntities;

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
        public CustomListDataContract<ApplicationUserProfileEditModeDataContract> CreatedEntities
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
        public CustomListDataContract<ApplicationUserProfileEditModeDataContract> UpdatedEntities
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
