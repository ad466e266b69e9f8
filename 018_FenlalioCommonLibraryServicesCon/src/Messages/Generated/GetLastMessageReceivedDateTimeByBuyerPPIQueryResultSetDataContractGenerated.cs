/*
 * Holds the one timestamp that answers the received-date query and is carried as the QueryResult
 * of GetLastMessageReceivedDateTimeByBuyerPPIResponseMessage, serialized by WCF's
 * DataContractSerializer in the shared Messages namespace. The subclass
 * GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContract fixes the wire name, while
 * this base keeps the field and the extension data.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [DataContract(Namespace = "http://www.platform.example/commonlibrary/Messages")]
    [Serializable()]
    public partial class GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {

        private System.DateTime _lastMessageReceivedDateTime;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired makes deserialization fail when the element is missing, but an instance whose
        /// value was never set still sends DateTime.MinValue rather than omitting the element.
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.DateTime LastMessageReceivedDateTime
        {
            get
            { return _lastMessageReceivedDateTime; }
            set
            { _lastMessageReceivedDateTime = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        public GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetDataContractGenerated()
                    : base()
        { }


    }


}
