/*
 * Message contract for a node configuration batch request. It holds a list of nodes to create, a
 * list of nodes to update and a list of Int64 ids to delete, each exposed as an unchecked get/set
 * body member. The create and update list types are exactly those produced by the
 * ConfigurationServiceContractsAdapter node configuration list overloads, which yield null for an
 * empty source.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    [MessageContract]
    public class CUDNodeConfigurationRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private CustomListDataContract<NodeConfigurationCreateDataContract> _entitiesToCreate;

        private CustomListDataContract<NodeConfigurationUpdateDataContract> _entitiesToUpdate;

        /// <summary>
        /// Nodes are removed by numeric id; nothing else about them is sent.
        /// </summary>
        private CustomListDataContract<Int64> _entitiesToDelete;

        /// <summary>
        /// Unrecognised members land here so they can round-trip, and [NonSerialized] keeps the
        /// field out of field-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected: only subclasses may create a request without a caller or request info.
        /// </summary>
        protected CUDNodeConfigurationRequestMessageGenerated() : 
                base()
        {
        }

        public CUDNodeConfigurationRequestMessageGenerated(IRequestCaller reqCaller)
                : 
                base(reqCaller)
        {
        }

        public CUDNodeConfigurationRequestMessageGenerated(RequestMessageInfo reqInfo)
                : 
                base(reqInfo)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<NodeConfigurationCreateDataContract> EntitiesToCreate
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
        /// Each update entry carries VersionNumber in addition to the fields of the create entry.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<NodeConfigurationUpdateDataContract> EntitiesToUpdate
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

        [MessageBodyMember]
        public CustomListDataContract<Int64> EntitiesToDelete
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
        /// This property is not marked as a body member and so is not part of the message body.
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
    }
}
