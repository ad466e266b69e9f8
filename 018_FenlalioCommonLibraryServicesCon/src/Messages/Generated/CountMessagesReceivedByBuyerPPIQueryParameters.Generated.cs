/*
 * Data contract for a count query's single input, BuyerPPI, published in the shared Messages
 * namespace; its contract name defaults to this class's name because no Name is given.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://schemas.example/commonlibrary/Messages")]
    public class CountMessagesReceivedByBuyerPPIQueryParametersDataContractGenerated :
        EntityDataContract, IExtensibleDataObject
    {
        private string _buyerPPI;

        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired makes DataContractSerializer reject input that lacks the BuyerPPI element;
        /// the setter itself accepts any value, null included.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BuyerPPI
        {
            get
            {
                return this._buyerPPI;
            }
            set
            {
                this._buyerPPI = value;
            }
        }

        /// <summary>
        /// Has no DataMember attribute, so it is not a data member; the serializer stores elements
        /// it does not recognize here.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
    }
}
