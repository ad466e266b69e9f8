/*
 * Carries the reply of the insert sentence operation as an unwrapped message contract with a
 * single string body part, ValueSaved, kept in a private field.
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
	public class InsertSentenceResponseMessageGenerated :
        ResponseMessageDataContract,
        IExtensibleDataObject
    {
        /// <summary>
        /// A null value here only means nothing was assigned; the class itself gives the string no
        /// other meaning.
        /// </summary>
        [MessageBodyMember(Order = 0)]
        public String   ValueSaved
        {
            get { return _valueSaved; }
            set { _valueSaved = value; }
        }

        private String   _valueSaved;

        /// <summary>
        /// This field is excluded from the message body.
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
