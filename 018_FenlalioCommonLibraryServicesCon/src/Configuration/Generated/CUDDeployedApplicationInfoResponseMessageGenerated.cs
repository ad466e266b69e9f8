/*
 * Message contract for the deployed application info batch response. It returns the created and
 * updated items as full DeployedApplicationInfoDataContract objects, so callers get back fields
 * such as VersionNumber that the create shape lacks. No deletion list is returned. Extension data
 * is kept outside the message body.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    [MessageContract]
    public class CUDDeployedApplicationInfoResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Uses the full contract type, so this list could be passed back to the adapter's list
        /// overloads.
        /// </summary>
        private CustomListDataContract<DeployedApplicationInfoDataContract> _createdEntities;

        private CustomListDataContract<DeployedApplicationInfoDataContract> _updatedEntities;

        /// <summary>
        /// Stores unknown members for IExtensibleDataObject. [NonSerialized] leaves it out of
        /// field-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<DeployedApplicationInfoDataContract> CreatedEntities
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

        [MessageBodyMember]
        public CustomListDataContract<DeployedApplicationInfoDataContract> UpdatedEntities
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
        /// This property is not a body member, so it is absent from the serialized body.
        /// </summary>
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
        
        public CUDDeployedApplicationInfoResponseMessageGenerated() : 
                base()
        {
        }
    }
}
