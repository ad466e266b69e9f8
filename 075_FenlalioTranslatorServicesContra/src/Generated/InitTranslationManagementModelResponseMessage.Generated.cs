/*
 * Carries the reply of the translation management init operation as an unwrapped message contract
 * that declares no body members, only IExtensibleDataObject storage, which is not sent as a body
 * part.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract(IsWrapped = false)]
	public class InitTranslationManagementModelResponseMessageGenerated :
        ResponseMessageDataContract,
        IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// This property keeps data that the serializer could not map.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
