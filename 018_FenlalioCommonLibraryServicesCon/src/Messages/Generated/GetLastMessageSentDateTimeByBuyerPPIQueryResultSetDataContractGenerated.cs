/*
 * Holds the one timestamp returned by the sent-date query and is carried as the QueryResult of
 * GetLastMessageSentDateTimeByBuyerPPIResponseMessage, with its subclass fixing the data contract
 * name.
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
    public partial class GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {

        private System.DateTime _lastMessageSentDateTime;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required on the wire, but since DateTime is a value type, an unset instance sends
        /// DateTime.MinValue, which a reader cannot tell apart from a real value.
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.DateTime LastMessageSentDateTime
        {
            get
            { return _lastMessageSentDateTime; }
            set
            { _lastMessageSentDateTime = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        public GetLastMessageSentDateTimeByBuyerPPIQueryResultSetDataContractGenerated()
                    : base()
        { }


    }


}
