/*
 * Carries one timeline item to be created: a position, a type, a required first date, an optional
 * second date, a text, a check flag and an id. Instances travel inside
 * VerticalTimelineItemCUDListDataContract, which a timeline contract exposes as its
 * VerticalTimelineItemList. Date2 is the only member that may be missing or null.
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
    /// No Order is set, so wire order is alphabetical: Date1, Date2, HasCheck, Id, Position,
    /// TextValue, Type.
    /// </summary>
    [SerializableAttribute()]
    [DataContractAttribute(Namespace="http://services.example/commonlibrary/Common")]
    public class VerticalTimelineItemCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject {
        
        private VerticalTimelinePositionDataContract _position;
        
        private VerticalTimelineTypeDataContract _type;
        
        private System.DateTime _date1;
        
        private System.Nullable<System.DateTime> _date2;
        
        private string _textValue;
        
        private bool _hasCheck;
        
        private long _id;
        
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Position and Type must both be present as elements when read.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public VerticalTimelinePositionDataContract Position {
            get {
                return this._position;
            }
            set {
                this._position = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public VerticalTimelineTypeDataContract Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        /// <summary>
        /// This is not nullable, so an unset Date1 goes out as DateTime.MinValue instead of failing
        /// the required check.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public System.DateTime Date1 {
            get {
                return this._date1;
            }
            set {
                this._date1 = value;
            }
        }
        
        /// <summary>
        /// This is nullable and optional, so an item may carry one date or two. An absent element
        /// reads back as null.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> Date2 {
            get {
                return this._date2;
            }
            set {
                this._date2 = value;
            }
        }
        
        /// <summary>
        /// IsRequired checks only for presence, so null text passes as a nil element.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public string TextValue {
            get {
                return this._textValue;
            }
            set {
                this._textValue = value;
            }
        }
        
        /// <summary>
        /// False unless assigned.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public bool HasCheck {
            get {
                return this._hasCheck;
            }
            set {
                this._hasCheck = value;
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
        /// Keeps unrecognized elements from the wire so they can be round-tripped.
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
