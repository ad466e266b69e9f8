/*
 * Carries one stored NIE log record. It has the same eighteen data members, with the same required
 * flags, as NIELogCreateDataContractGenerated: ten required and eight optional. Unlike
 * MVCRequestLogDataContractGenerated, it implements no interface beyond IExtensibleDataObject.
 * Each property only passes its backing field through, so the values are exactly what was
 * deserialized or assigned. NIELogDataContract derives from this class to set the contract name
 * NIELog.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// With no Order values, members are written after inherited ones in ordinal name order,
    /// starting Action, ActionResult, BTLogId, ContentFilename, CultureCode and ending with the NIE
    /// members, TimeZoneCode and Updated.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.platform.example/commonlibrary/Logging")]
    public class NIELogDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// NIEClassName, NIEId and NIEVersionNumber are required, so a record lacking any of them
        /// fails to deserialize.
        /// </summary>
        private string _nIEClassName;
        
        private long _nIEId;
        
        /// <summary>
        /// NIEEntityUniqueCode and NIENickname are optional and read back as null when absent.
        /// </summary>
        private string _nIEEntityUniqueCode;
        
        private string _nIENickname;
        
        private int _nIEVersionNumber;
        
        /// <summary>
        /// Action, ActionResult and IndexState use the same contract types as the create shape, so
        /// values can be copied between the two by plain assignment.
        /// </summary>
        private NIEActionDataContract _action;
        
        private NIEActionResultDataContract _actionResult;
        
        private NIELogIndexStateDataContract _indexState;
        
        /// <summary>
        /// TimeZoneCode and CultureCode are optional strings that are stored exactly as received.
        /// </summary>
        private string _timeZoneCode;
        
        private string _cultureCode;
        
        /// <summary>
        /// Optional nullable times. Either may be absent, and the class imposes no order between
        /// them.
        /// </summary>
        private System.Nullable<System.DateTime> _indexStartTime;
        
        private System.Nullable<System.DateTime> _indexEndTime;
        
        /// <summary>
        /// IsRoot, IsVisibleToUser and Updated are required flags: a missing element throws rather
        /// than defaulting to false.
        /// </summary>
        private bool _isRoot;
        
        private bool _isVisibleToUser;
        
        /// <summary>
        /// Optional: null when the element is absent.
        /// </summary>
        private string _contentFilename;
        
        private bool _updated;
        
        /// <summary>
        /// Required long, so an Id of 0 is sent as a real value rather than treated as missing.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Optional nullable long: absent means null, distinct from 0.
        /// </summary>
        private System.Nullable<long> _bTLogId;
        
        /// <summary>
        /// NonSerialized keeps the unknown-element store out of [Serializable]-style formatter
        /// output, so those elements are kept only across data-contract round trips.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string NIEClassName
        {
            get
            {
                return this._nIEClassName;
            }
            set
            {
                this._nIEClassName = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long NIEId
        {
            get
            {
                return this._nIEId;
            }
            set
            {
                this._nIEId = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string NIEEntityUniqueCode
        {
            get
            {
                return this._nIEEntityUniqueCode;
            }
            set
            {
                this._nIEEntityUniqueCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string NIENickname
        {
            get
            {
                return this._nIENickname;
            }
            set
            {
                this._nIENickname = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NIEVersionNumber
        {
            get
            {
                return this._nIEVersionNumber;
            }
            set
            {
                this._nIEVersionNumber = value;
            }
        }
        
        /// <summary>
        /// The element must be present because IsRequired is set; a null reference is written as a
        /// nil element and still counts as present.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public NIEActionDataContract Action
        {
            get
            {
                return this._action;
            }
            set
            {
                this._action = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public NIEActionResultDataContract ActionResult
        {
            get
            {
                return this._actionResult;
            }
            set
            {
                this._actionResult = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public NIELogIndexStateDataContract IndexState
        {
            get
            {
                return this._indexState;
            }
            set
            {
                this._indexState = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string TimeZoneCode
        {
            get
            {
                return this._timeZoneCode;
            }
            set
            {
                this._timeZoneCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CultureCode
        {
            get
            {
                return this._cultureCode;
            }
            set
            {
                this._cultureCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> IndexStartTime
        {
            get
            {
                return this._indexStartTime;
            }
            set
            {
                this._indexStartTime = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> IndexEndTime
        {
            get
            {
                return this._indexEndTime;
            }
            set
            {
                this._indexEndTime = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsRoot
        {
            get
            {
                return this._isRoot;
            }
            set
            {
                this._isRoot = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsVisibleToUser
        {
            get
            {
                return this._isVisibleToUser;
            }
            set
            {
                this._isVisibleToUser = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ContentFilename
        {
            get
            {
                return this._contentFilename;
            }
            set
            {
                this._contentFilename = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Updated
        {
            get
            {
                return this._updated;
            }
            set
            {
                this._updated = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> BTLogId
        {
            get
            {
                return this._bTLogId;
            }
            set
            {
                this._bTLogId = value;
            }
        }
        
        /// <summary>
        /// Implementation of extensible data object.
        /// For more information: http://msdn.microsoft.com/en-us/library/ms731083.aspx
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
