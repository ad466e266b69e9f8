/*
 * Data contract returning one required int, MessagesTotal, for the owner-code count, plus
 * ExtensionData for unknown elements.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [Serializable]
    [DataContract(Namespace = "http://schemas.example/commonlibrary/Messages")]
    public class CountSentOrReceivedMessagesByOwnerCodeQueryResultSetDataContractGenerated :
        EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Defaults to 0 when never set, and as an int the total cannot exceed int.MaxValue.
        /// </summary>
        private int _messagesTotal;

        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired makes deserialization throw when the MessagesTotal element is missing instead
        /// of yielding 0.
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

        /// <summary>
        /// Not a data member; the serializer stores unrecognized elements here.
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
