/*
 * Carries the reply of the language activate operation as an unwrapped message contract that
 * declares no body members of its own, only IExtensibleDataObject storage.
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
	public class LanguageActivateResponseMessageGenerated :
        ResponseMessageDataContract,
        IExtensibleDataObject
    {
        /// <summary>
        /// This field is not a body part; it only backs ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
