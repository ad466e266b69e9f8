/*
 * Carries a ResourceName string as the only body of a WCF message contract for the resource
 * sentences import request. Construction goes through an IRequestCaller or a RequestMessageInfo,
 * which is passed to the base request type. The derived class with the same base name adds nothing
 * else.
 */
using System;

using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    ///<summary>
    /// Request message for ResourceSentencesImportRequestMessage.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class ResourceSentencesImportRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// A plain string with no required marker; a request where it was never set sends null.
        /// </summary>
        private string _resourceName;

        [NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, so outside callers cannot skip supplying a caller or request info.
        /// </summary>
        protected ResourceSentencesImportRequestMessageGenerated()
        {
        }
        public ResourceSentencesImportRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public ResourceSentencesImportRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ResourceName
        {
            get
            {
              return _resourceName;
            }
            set
            {
              _resourceName = value;
            }
        }
        /// <summary>
        /// It has no body-member attribute and is not transmitted.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
