/*
 * Defines a request message contract whose only body part, TagsToCreate, is a single
 * TagDataContract. The constructors forward an IRequestCaller or a RequestMessageInfo to
 * RequestMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class PersistTagListRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A single TagDataContract rather than a collection, and it is stored without any null or
        /// content check.
        /// </summary>
        private TagDataContract _tagsToCreate;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must create the request through a constructor that supplies a
        /// caller or request info.
        /// </summary>
        protected PersistTagListRequestMessageGenerated() { }

        public PersistTagListRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public PersistTagListRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public TagDataContract TagsToCreate
        {
            get
            {
                return this._tagsToCreate;
            }
            set
            {
                this._tagsToCreate = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
