using Fenlalio.CommonLibrary.SOA;
using System;
using System.Web;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Data contract of type response message for OperationContract method named UpdateSentenceTranslatorCaches in service contract ICoreService [Generated]
    ///     return type (key property) System.String
    /// </summary>    
    [MessageContract]
    public partial class UpdateSentenceTranslatorCachesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// String result returned by the UpdateSentenceTranslatorCaches operation.
        /// </summary>
        private String _result;

        /// <summary>
        /// Result Property.
        /// </summary>
        [MessageBodyMember]
        public String Result
        {
            get { return _result; }
            set { _result = value; }
        }

#region IExtensibleDataObject Members
        /// <summary>
        /// Property that gives access to IExtensibleDataObject
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Implements IExtensibleDataObject Property
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Keeps members this version does not know about, so they survive a round trip.
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
#endregion

        /// <summary>
        /// Parameterless constructor required for message deserialization.
        /// </summary>
        public UpdateSentenceTranslatorCachesResponseMessageGenerated()
        {
        }
    }
}
