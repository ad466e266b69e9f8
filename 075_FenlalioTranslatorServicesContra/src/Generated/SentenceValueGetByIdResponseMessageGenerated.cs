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
    /// Data contract of type response message for OperationContract method named SentenceValueGetById in service contract ICoreService [Generated]
    ///     return type (key property) SentenceValueDataContract
    /// </summary>    
    [MessageContract]
    public partial class SentenceValueGetByIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null when no sentence value matches the requested Id.
        /// </summary>
        private SentenceValueDataContract _queryResult;

        /// <summary>
        /// QueryResult Property.
        /// </summary>
        [MessageBodyMember]
        public SentenceValueDataContract QueryResult
        {
            get { return _queryResult; }
            set { _queryResult = value; }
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
        public SentenceValueGetByIdResponseMessageGenerated()
        {
        }
    }
}
