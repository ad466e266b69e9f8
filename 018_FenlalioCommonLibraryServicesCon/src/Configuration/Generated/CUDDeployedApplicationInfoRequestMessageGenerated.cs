/*
 * Message contract for a deployed application info batch request. EntitiesToCreate and
 * EntitiesToUpdate carry the narrower create and update shapes, and EntitiesToDelete carries Int64
 * ids only. All three are plain get/set properties with no validation. Their list types line up
 * with the ConfigurationServiceContractsAdapter list overloads, which return null for an empty
 * source, so an empty section is sent as null.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    [MessageContract]
    public class CUDDeployedApplicationInfoRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private CustomListDataContract<DeployedApplicationInfoCreateDataContract> _entitiesToCreate;

        private CustomListDataContract<DeployedApplicationInfoUpdateDataContract> _entitiesToUpdate;

        /// <summary>
        /// Items to delete are given only by their numeric Id, with no VersionNumber attached.
        /// </summary>
        private CustomListDataContract<Int64> _entitiesToDelete;

        /// <summary>
        /// Kept for IExtensibleDataObject so that unknown members can round-trip, and excluded by
        /// [NonSerialized] from field-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Because this constructor is protected, outside callers must supply an IRequestCaller or
        /// a RequestMessageInfo.
        /// </summary>
        protected CUDDeployedApplicationInfoRequestMessageGenerated() : 
                base()
        {
        }

        public CUDDeployedApplicationInfoRequestMessageGenerated(IRequestCaller reqCaller)
                : 
                base(reqCaller)
        {
        }

        public CUDDeployedApplicationInfoRequestMessageGenerated(RequestMessageInfo reqInfo)
                : 
                base(reqInfo)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<DeployedApplicationInfoCreateDataContract> EntitiesToCreate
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
        /// Unlike the create shape, update items carry VersionNumber, copied by
        /// TransformToUpdateAttributeGroup.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<DeployedApplicationInfoUpdateDataContract> EntitiesToUpdate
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
        /// This property has no [MessageBodyMember] attribute and is therefore left out of the
        /// message body.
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
