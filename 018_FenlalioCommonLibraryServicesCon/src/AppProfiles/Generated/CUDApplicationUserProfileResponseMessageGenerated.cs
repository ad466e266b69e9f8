namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Represents a Response Message for CDDApplicationUserProfile
    /// </summary>
    [MessageContract]
    public class CUDApplicationUserProfileResponseMessageGenerated
        : ResponseMessageDataContract
        , IExtensibleDataObject
    {

        /// <summary>
        /// Only created and updated entities come back; deletions produce no list.
        /// </summary>
        private CustomListDataContract<ApplicationUserProfileDataContract> _createdEntities;

        private CustomListDataContract<ApplicationUserProfileDataContract> _updatedEntities;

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
        public CustomListDataContract<ApplicationUserProfileDataContract> CreatedEntities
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
        public CustomListDataContract<ApplicationUserProfileDataContract> UpdatedEntities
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
