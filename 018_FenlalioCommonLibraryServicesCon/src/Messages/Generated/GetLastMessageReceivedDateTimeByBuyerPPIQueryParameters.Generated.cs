/*
 * Data contract for the single input of the last-received-time query: a required BuyerPPI string
 * in the shared Messages namespace, with a contract name that defaults to this class's name.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://schemas.example/commonlibrary/Messages")]
    public class GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContractGenerated :
        EntityDataContract, IExtensibleDataObject
    {
        private string _buyerPPI;

        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired makes deserialization fail if the BuyerPPI element is missing; the setter
        /// still accepts null.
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
        /// Not a data member; the serializer puts unrecognized elements here for round-tripping.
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
