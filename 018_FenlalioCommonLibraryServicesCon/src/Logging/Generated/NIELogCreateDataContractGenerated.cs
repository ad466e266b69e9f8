/*
 * Defines the data contract for creating an NIE log record. DataContractSerializer writes its
 * eighteen data members in the Logging namespace. The members are five NIE-prefixed members
 * (NIEClassName, NIEId, NIEEntityUniqueCode, NIENickname, NIEVersionNumber); Action, ActionResult
 * and IndexState; optional IndexStartTime and IndexEndTime; TimeZoneCode and CultureCode; the
 * IsRoot, IsVisibleToUser and Updated flags; ContentFilename; Id; and an optional BTLogId. Ten
 * members are required and eight are optional. The member list matches NIELogDataContractGenerated
 * exactly. NIELogCreateDataContract derives from this class to take the contract name NIELogCreate
 * and is the create type of NIELogCUDListDataContract.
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
    /// No member sets an Order, so members follow any inherited from EntityDataContract in ordinal
    /// name order: Action, ActionResult, BTLogId, ContentFilename, CultureCode, Id, IndexEndTime,
    /// IndexStartTime, IndexState, IsRoot, IsVisibleToUser, the five NIE members, TimeZoneCode,
    /// Updated. As a result, IndexEndTime comes before IndexStartTime on the wire.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.platform.example/commonlibrary/Logging")]
    public class NIELogCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Required, like NIEId and NIEVersionNumber: a create message lacking any of them fails
        /// deserialization.
        /// </summary>
        private string _nIEClassName;
        
        private long _nIEId;
        
        /// <summary>
        /// NIEEntityUniqueCode and NIENickname are optional strings and stay null when their
        /// elements are absent.
        /// </summary>
        private string _nIEEntityUniqueCode;
        
        private string _nIENickname;
        
        private int _nIEVersionNumber;
        
        /// <summary>
        /// Action, ActionResult and IndexState are required members typed by their own contracts,
        /// so each must appear in every create message.
        /// </summary>
        private NIEActionDataContract _action;
        
        private NIEActionResultDataContract _actionResult;
        
        private NIELogIndexStateDataContract _indexState;
        
        /// <summary>
        /// TimeZoneCode and CultureCode are optional strings that are stored as received; nothing
        /// in this class checks their format.
        /// </summary>
        private string _timeZoneCode;
        
        private string _cultureCode;
        
        /// <summary>
        /// Both times are optional and nullable, so either can be omitted, and no rule in this
        /// class ties IndexStartTime to IndexEndTime.
        /// </summary>
        private System.Nullable<System.DateTime> _indexStartTime;
        
        private System.Nullable<System.DateTime> _indexEndTime;
        
        /// <summary>
        /// IsRoot, IsVisibleToUser and Updated are required bool members, so an absent element is a
        /// deserialization error rather than an implicit false.
        /// </summary>
        private bool _isRoot;
        
        private bool _isVisibleToUser;
        
        /// <summary>
        /// Optional: an absent element leaves null.
        /// </summary>
        private string _contentFilename;
        
        private bool _updated;
        
        /// <summary>
        /// Required even when creating, so Id must be sent (for example as 0) for the message to
        /// deserialize.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Nullable long: omitting it leaves null, which stays distinct from 0.
        /// </summary>
        private System.Nullable<long> _bTLogId;
        
        /// <summary>
        /// NonSerialized excludes the unknown-element store from [Serializable]-style formatter
        /// output, so unknown elements only survive a data-contract round trip through
        /// ExtensionData.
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
        /// IsRequired only demands that the element be present. A null reference is still written
        /// as a nil element and passes that check.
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
