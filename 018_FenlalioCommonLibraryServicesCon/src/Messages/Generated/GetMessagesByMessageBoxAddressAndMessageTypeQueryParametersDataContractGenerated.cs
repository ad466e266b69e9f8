/*
 * Holds the inputs of the message-box-and-type listing: a required address string and integer
 * type, plus optional StartIdx and EndIdx. The subclass
 * GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContract sets the wire name. The
 * class validates none of the values.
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
    public partial class GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {

        private string _messageBoxAddress;

        private int _messageType;

        private Nullable<long> _startIdx;

        private Nullable<long> _endIdx;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [DataMember(IsRequired = true)]
        public string MessageBoxAddress
        {
            get
            { return _messageBoxAddress; }
            set
            { _messageBoxAddress = value; }
        }

        /// <summary>
        /// A plain int here, while the result rows type their MessageType as
        /// MessageTypeDataContract; an unset value sends 0.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int MessageType
        {
            get
            { return _messageType; }
            set
            { _messageType = value; }
        }

        /// <summary>
        /// StartIdx and EndIdx are independent: both, one or neither may be sent. No ordering is
        /// enforced between them, so StartIdx 10 with EndIdx 5 is stored as given.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Nullable<long> StartIdx
        {
            get
            { return _startIdx; }
            set
            { _startIdx = value; }
        }

        [DataMember(IsRequired = false)]
        public Nullable<long> EndIdx
        {
            get
            { return _endIdx; }
            set
            { _endIdx = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        public GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersDataContractGenerated()
                    : base()
        { }


    }


}
