/*
 * Describes one row returned by a list search: the record's Id, the ObjectId it refers to and an
 * optional ObjectVersion. GlobalViewListSearchResponseMessageGenerated returns these rows in a
 * CustomListDataContract, typed as the GlobalViewListSearchQueryResultSetDataContract subclass.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated{
    using System;
    using System.Runtime.Serialization;
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [global::System.SerializableAttribute()]
    public class GlobalViewListSearchQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private long _id;
        
        private long _objectId;
        
        private System.Nullable<int> _objectVersion;
        
        /// <summary>
        /// Holds elements that a newer sender added to this row, so they are written back unchanged
        /// on reserialization.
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
        
        /// <summary>
        /// Id and ObjectId are both required longs, so a row missing either element fails
        /// deserialization instead of arriving as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long ObjectId
        {
            get
            {
                return this._objectId;
            }
            set
            {
                this._objectId = value;
            }
        }
        
        /// <summary>
        /// Optional: null when the sender omitted the element, so check HasValue rather than
        /// comparing against 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> ObjectVersion
        {
            get
            {
                return this._objectVersion;
            }
            set
            {
                this._objectVersion = value;
            }
        }
    }
}
