/*
 * Data contract carrying one required int, MessagesTotal, as a count result, with ExtensionData to
 * keep unknown elements across a round trip.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://schemas.example/commonlibrary/Messages")]
    public class CountMessagesReceivedByBuyerPPIQueryResultSetDataContractGenerated :
        EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// An int, so the count defaults to 0 and cannot exceed int.MaxValue.
        /// </summary>
        private int _messagesTotal;

        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired means deserializing input without a MessagesTotal element throws rather than
        /// leaving the value at 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int MessagesTotal
        {
            get
            {
                return this._messagesTotal;
            }
            set
            {
                this._messagesTotal = value;
            }
        }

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
