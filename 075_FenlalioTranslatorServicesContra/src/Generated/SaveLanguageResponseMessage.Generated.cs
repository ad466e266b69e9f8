/*
 * Replies to a save-language request with a message contract that defines no body members of its
 * own, so any content it returns comes from the base response type. A public parameterless
 * constructor lets the service create it directly.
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
    /// Response message for SaveLanguageResponseMessage.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SaveLanguageResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        [NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Not a body member, so it is not part of the reply.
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
        public SaveLanguageResponseMessageGenerated()
        {
        }
    }
}
