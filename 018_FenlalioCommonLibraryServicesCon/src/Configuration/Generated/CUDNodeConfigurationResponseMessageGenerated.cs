/*
 * Message contract for the node configuration batch response. It returns full
 * NodeConfigurationDataContract objects for the nodes that were created and the nodes that were
 * updated, and has no deletion list. Both lists are plain get/set body members, and extension data
 * stays out of the body.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    [MessageContract]
    public class CUDNodeConfigurationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Holds the full node shape, including VersionNumber, for each created node.
        /// </summary>
        private CustomListDataContract<NodeConfigurationDataContract> _createdEntities;

        private CustomListDataContract<NodeConfigurationDataContract> _updatedEntities;

        /// <summary>
        /// Unknown members are kept here for IExtensibleDataObject, and [NonSerialized] excludes
        /// the field from field-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<NodeConfigurationDataContract> CreatedEntities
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
        public CustomListDataContract<NodeConfigurationDataContract> UpdatedEntities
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
        /// No [MessageBodyMember] attribute, so this property is not serialized into the body.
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
        
        public CUDNodeConfigurationResponseMessageGenerated() : 
                base()
        {
        }
    }
}
