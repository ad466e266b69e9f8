/*
 * Carries the data for creating a vertical timeline. It holds a start and end date with text for
 * each, flags for a previous and a next phase, an int BaseUnit, an id and an optional list of
 * items. The item list is a VerticalTimelineItemCUDListDataContract, so items travel as separate
 * create and update contracts inside the timeline. Every member except the item list is required
 * when read.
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
    
    
    [SerializableAttribute()]
    [DataContractAttribute(Namespace="http://services.example/commonlibrary/Common")]
    public class VerticalTimelineCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject {
        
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
        /// This is the only optional member. If the element is absent the property stays null, so
        /// readers must check it before use.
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
        /// This DateTime is not nullable. If never assigned it is DateTime.MinValue, which still
        /// satisfies IsRequired.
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
        /// This class does not check that EndDate comes after StartDate, so EndDate may be set
        /// earlier.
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
        /// IsRequired only demands the element, so null text passes as a nil element.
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
        /// Plain bools default to false, so an unset flag is sent as false rather than left out.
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
        /// No range is checked here, and the value is 0 when unassigned.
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
        /// Unknown incoming elements land here and are written back when this object is serialized
        /// again.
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
