/*
 * Sends one HorizontalLanguageDataContract to be saved, as the single body part of a WCF message
 * contract. Its public constructors take an IRequestCaller or a RequestMessageInfo and pass it to
 * the base request type. The derived class repeats those constructors and adds no members.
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
    /// Request message for SaveHorizontalLanguageRequestMessage.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SaveHorizontalLanguageRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Null until assigned; the message sends whatever reference is set, with no check here.
        /// </summary>
        private HorizontalLanguageDataContract _horizontalLanguage;

        [NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, so code outside the hierarchy must go through one of the two public
        /// constructors.
        /// </summary>
        protected SaveHorizontalLanguageRequestMessageGenerated()
        {
        }
        public SaveHorizontalLanguageRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public SaveHorizontalLanguageRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public HorizontalLanguageDataContract HorizontalLanguage
        {
            get
            {
              return _horizontalLanguage;
            }
            set
            {
              _horizontalLanguage = value;
            }
        }
        /// <summary>
        /// It has no body-member attribute, so it is left out of the message.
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
