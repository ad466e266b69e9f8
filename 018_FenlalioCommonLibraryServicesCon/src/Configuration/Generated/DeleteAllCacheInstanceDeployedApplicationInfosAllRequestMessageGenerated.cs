/*
 * Message contract for the DeleteAllCacheInstanceDeployedApplicationInfosAll request. It declares
 * no body members, so apart from what RequestMessageDataContract supplies it carries only
 * extension data. Callers must build it from an IRequestCaller or a RequestMessageInfo.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    [MessageContract]
    public class DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// This is the only field the class declares. It lets unknown members round-trip, and
        /// [NonSerialized] excludes it from field-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so this parameterless form is reachable only from derived types such as
        /// DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessage.
        /// </summary>
        protected DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessageGenerated() : 
                base()
        {
        }

        public DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessageGenerated(IRequestCaller reqCaller)
                : 
                base(reqCaller)
        {
        }

        public DeleteAllCacheInstanceDeployedApplicationInfosAllRequestMessageGenerated(RequestMessageInfo reqInfo)
                : 
                base(reqInfo)
        {
        }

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
