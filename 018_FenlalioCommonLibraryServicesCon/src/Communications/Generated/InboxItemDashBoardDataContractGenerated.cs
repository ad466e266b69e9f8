/*
 * Carries a reduced view of an inbox item as a WCF data contract: its state, content type,
 * timestamp and retry counter. Each value is a plain field behind a property. All four are
 * required members, so incoming XML that lacks any of them fails to deserialize. The derived
 * InboxItemDashBoardDataContract is the element type of the list in
 * InboxItemDashboardSearchResponseMessageGenerated.
 */
using System;
using System.Runtime.Serialization;
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    [DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.Serializable()]
    public class InboxItemDashBoardDataContractGenerated: Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Class Fields
        private InboxStateDataContract _state;
        private ContentTypeDataContract _contentType;
        private System.DateTime _timestamp;
        /// <summary>
        /// Same 16-bit range as on the full inbox item, -32768 to 32767.
        /// </summary>
        private short _retryCounter;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #endregion
        #region Appended Code
        #endregion
        #region Class Properties
        [DataMember(IsRequired=true)]
        public InboxStateDataContract State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public ContentTypeDataContract ContentType
        {
            get
            {
                return _contentType;
            }
            set
            {
                _contentType = value;
            }
        }
        
        /// <summary>
        /// DateTime is a value type, so an unset Timestamp is written as DateTime.MinValue and
        /// still meets IsRequired.
        /// </summary>
        [DataMember(IsRequired=true)]
        public System.DateTime Timestamp
        {
            get
            {
                return _timestamp;
            }
            set
            {
                _timestamp = value;
            }
        }
        [DataMember(IsRequired=true)]
        public short RetryCounter
        {
            get
            {
                return _retryCounter;
            }
            set
            {
                _retryCounter = value;
            }
        }
        
        /// <summary>
        /// Keeps elements sent by a newer peer that no member here maps to, so serializing the
        /// object again does not drop them.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        #endregion
    }
}
