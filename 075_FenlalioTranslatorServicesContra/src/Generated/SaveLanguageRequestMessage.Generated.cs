/*
 * Sends one LanguageDataContract to be saved, as the only body part of a WCF message contract.
 * Instances are built from an IRequestCaller or a RequestMessageInfo, which go straight to the
 * base request type. The derived class mirrors the three constructors.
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
    /// Request message for SaveLanguageRequestMessage.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SaveLanguageRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Null until assigned; nothing here makes sure a language is set before the message is
        /// sent.
        /// </summary>
        private LanguageDataContract _language;

        [NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, which leaves only the two public constructors to outside code.
        /// </summary>
        protected SaveLanguageRequestMessageGenerated()
        {
        }
        public SaveLanguageRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public SaveLanguageRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public LanguageDataContract Language
        {
            get
            {
              return _language;
            }
            set
            {
              _language = value;
            }
        }
        /// <summary>
        /// It lacks a body-member attribute, so it is not transmitted.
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
