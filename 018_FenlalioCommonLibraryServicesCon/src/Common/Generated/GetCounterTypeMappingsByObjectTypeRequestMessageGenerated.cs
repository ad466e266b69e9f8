/*
 * Request message contract that asks for the counter types mapped to one counter object type,
 * passed as a CounterObjectTypeDataContract body member. It carries no audit-fields flag. Its
 * constructors forward the caller or request info to RequestMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;
	
	using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContract()]
    public class GetCounterTypeMappingsByObjectTypeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null unless set. The whole data contract object is sent in the body.
        /// </summary>
        private CounterObjectTypeDataContract _counterObjectType;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
        /// <summary>
        /// Protected, so it is reachable from subclasses only.
        /// </summary>
        protected GetCounterTypeMappingsByObjectTypeRequestMessageGenerated()
            :base()
        {
        }
		
        public GetCounterTypeMappingsByObjectTypeRequestMessageGenerated(IRequestCaller reqCaller)
            :base(reqCaller)
        {
        }
		
        public GetCounterTypeMappingsByObjectTypeRequestMessageGenerated(RequestMessageInfo reqInfo)
            :base(reqInfo)
        {
        }
		
        [MessageBodyMember()]
        public CounterObjectTypeDataContract CounterObjectType
        {
            get
            {
                return _counterObjectType;
            }
            set
            {
                 _counterObjectType=value;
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
