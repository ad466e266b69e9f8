/*
 * Reports the outcome of saving a horizontal language through two body parts: a Result flag and
 * the HorizontalLanguageUpdated contract. The service creates it with the public parameterless
 * constructor and sets both. Nothing here ties the flag to whether the contract is filled.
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
    /// Response message for SaveHorizontalLanguageResponseMessage.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SaveHorizontalLanguageResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Starts false, so a response whose flag is never assigned reports false.
        /// </summary>
        private bool _result;

        /// <summary>
        /// Starts null, and nothing here requires it to be set, so a caller reading it must allow
        /// for null.
        /// </summary>
        private HorizontalLanguageDataContract _horizontalLanguageUpdated;

        [NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Result
        {
            get
            {
              return _result;
            }
            set
            {
              _result = value;
            }
        }

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public HorizontalLanguageDataContract HorizontalLanguageUpdated
        {
            get
            {
              return _horizontalLanguageUpdated;
            }
            set
            {
              _horizontalLanguageUpdated = value;
            }
        }

        /// <summary>
        /// Not a body member, so it is not sent.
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
        public SaveHorizontalLanguageResponseMessageGenerated()
        {
        }
    }
}
