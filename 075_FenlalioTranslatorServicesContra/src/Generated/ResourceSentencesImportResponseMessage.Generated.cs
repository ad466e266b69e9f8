/*
 * Answers the import request with a message contract that has no body members of its own, so a
 * reply carries only what the base response type contributes. The public parameterless constructor
 * lets the service return it without setting anything.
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
    /// Response message for ResourceSentencesImportResponseMessage.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class ResourceSentencesImportResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        [NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Not a body member, so it holds data only in memory and is not sent.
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
        public ResourceSentencesImportResponseMessageGenerated()
        {
        }
    }
}
