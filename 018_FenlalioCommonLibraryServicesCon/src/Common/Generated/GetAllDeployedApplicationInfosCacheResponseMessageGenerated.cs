/*
 * Response message contract for the list of deployed application infos, built on
 * ResponseMessageDataContract. ListDeployedApplicationInfo is its only body member. ExtensionData
 * satisfies IExtensibleDataObject, but it carries no MessageBodyMember attribute, so it is not
 * written into the message body.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;
	
	using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
    using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContract()]
    public class GetAllDeployedApplicationInfosCacheResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null until assigned. The setter stores the reference it is given, so the list is not
        /// copied.
        /// </summary>
        private CustomListDataContract<DeployedApplicationInfoDataContract> _listDeployedApplicationInfo;

        /// <summary>
        /// NonSerialized keeps this field out of binary serialisation of the object.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
        [MessageBodyMember()]
        public CustomListDataContract<DeployedApplicationInfoDataContract> ListDeployedApplicationInfo
        {
            get
            {
                return _listDeployedApplicationInfo;
            }
            set
            {
                 _listDeployedApplicationInfo=value;
            }
        }
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        
    }
}
