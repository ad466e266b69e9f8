/*
 * Represents a vertical timeline with the same members as
 * VerticalTimelineCreateDataContractGenerated. These are dates and texts for start and end,
 * previous and next phase flags, BaseUnit, id and an optional item list. The item list uses
 * VerticalTimelineItemCUDListDataContract, the same create/update item type the create contract
 * uses, rather than a separate item type. All members except that list must be present on
 * deserialization.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.Resources;
    using System.Security.Permissions;
    using System;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Collections;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// No Order is set, so members go out alphabetically: BaseUnit comes first and
    /// VerticalTimelineItemList last.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute(Namespace="http://services.example/commonlibrary/Common")]
    public class VerticalTimelineDataContractGenerated : EntityDataContract, IExtensibleDataObject {
        
        private VerticalTimelineItemCUDListDataContract _verticalTimelineItemList;
        
        private System.DateTime _startDate;
        
        private System.DateTime _endDate;
        
        private string _startText;
        
        private string _endText;
        
        private bool _hasPreviousPhase;
        
        private bool _hasNextPhase;
        
        private int _baseUnit;
        
        private long _id;
        
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// If the element is absent on the wire, this is null, so check it before use.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public VerticalTimelineItemCUDListDataContract VerticalTimelineItemList {
            get {
                return this._verticalTimelineItemList;
            }
            set {
                this._verticalTimelineItemList = value;
            }
        }
        
        /// <summary>
        /// Defaults to DateTime.MinValue when never assigned, which still serializes and passes the
        /// required check.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public System.DateTime StartDate {
            get {
                return this._startDate;
            }
            set {
                this._startDate = value;
            }
        }
        
        /// <summary>
        /// Nothing here keeps EndDate at or after StartDate.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public System.DateTime EndDate {
            get {
                return this._endDate;
            }
            set {
                this._endDate = value;
            }
        }
        
        /// <summary>
        /// A null string is accepted, because IsRequired tests only that the element exists.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public string StartText {
            get {
                return this._startText;
            }
            set {
                this._startText = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public string EndText {
            get {
                return this._endText;
            }
            set {
                this._endText = value;
            }
        }
        
        /// <summary>
        /// This is false when unassigned, which looks the same on the wire as an explicit false.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public bool HasPreviousPhase {
            get {
                return this._hasPreviousPhase;
            }
            set {
                this._hasPreviousPhase = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public bool HasNextPhase {
            get {
                return this._hasNextPhase;
            }
            set {
                this._hasNextPhase = value;
            }
        }
        
        /// <summary>
        /// No range is checked, and the value is 0 when unassigned.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public int BaseUnit {
            get {
                return this._baseUnit;
            }
            set {
                this._baseUnit = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Collects elements this contract does not define, so a later serialization writes them
        /// back.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
