/*
 * Response message contract for MarkLogEntry2Index whose only body member of its own is the
 * nullable NIELogId; the rest of the response comes from ResponseMessageDataContract.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Indexing.Generated
{

    /// <summary>
    /// Generated Response Messages for service MarkLogEntry2Index.
    /// <para>
    ///     This file is generated, please DO NOT modify. 
    /// </para>
    /// </summary>
    [MessageContract]
    public class MarkLogEntry2IndexResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private Nullable<long> _nIELogId;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// MessageBodyMember places this value in the message body; because it is nullable, a
        /// response can carry no id at all rather than a default of 0.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<long> NIELogId
        {
            get
            {
                return this._nIELogId;
            }
            set
            {
                this._nIELogId = value;
            }
        }
        /// <summary>
        /// Unknown body elements kept by the serializer for round trips.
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
        public MarkLogEntry2IndexResponseMessageGenerated()
        {
        }
    }
}
