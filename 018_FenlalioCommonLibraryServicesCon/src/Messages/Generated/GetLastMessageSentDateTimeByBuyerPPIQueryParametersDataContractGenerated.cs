/*
 * Holds the single BuyerPPI string that parameterizes the sent-date query and is carried as the
 * QueryParameters of GetLastMessageSentDateTimeByBuyerPPIRequestMessage, while the subclass
 * GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContract sets the wire name.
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
    public partial class GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {

        private string _buyerPPI;

        /// <summary>
        /// NonSerialized leaves this field out of Serializable-based binary serialization, so a
        /// copy made that way has null ExtensionData; DataContractSerializer fills it through the
        /// IExtensibleDataObject property instead.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired only rejects a missing element; an empty string passes, and the setter stores
        /// any value unchecked.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string BuyerPPI
        {
            get
            { return _buyerPPI; }
            set
            { _buyerPPI = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        public GetLastMessageSentDateTimeByBuyerPPIQueryParametersDataContractGenerated()
                    : base()
        { }


    }


}
