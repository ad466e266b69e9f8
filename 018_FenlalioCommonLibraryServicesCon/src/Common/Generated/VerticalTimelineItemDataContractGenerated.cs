/*
 * Carries one vertical timeline item across a data-contract service boundary as plain get/set
 * properties, with no checks or logic. The DataContractSerializer writes base-class members first,
 * then these in ordinal name order: Date1, Date2, HasCheck, Id, Position, TextValue, Type. Every
 * member except Date2 is required, so incoming data that lacks one fails deserialization.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class VerticalTimelineItemDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelinePositionDataContract _position;
	
		private Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineTypeDataContract _type;
	
		private System.DateTime _date1;
	
		/// <summary>
		/// Date2 is optional: when its element is absent, the value stays null, while Date1 has no
		/// such fallback.
		/// </summary>
		private System.Nullable<System.DateTime> _date2;
	
		private string _textValue;
	
		private bool _hasCheck;
	
		private long _id;
	
		/// <summary>
		/// NonSerialized keeps unknown members out of [Serializable] runtime serialization; only
		/// the data-contract path fills and writes them.
		/// </summary>
		[global::System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelinePositionDataContract Position {
			get {
				return _position;
			}
			set {
				_position = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineTypeDataContract Type {
			get {
				return _type;
			}
			set {
				_type = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public System.DateTime Date1 {
			get {
				return _date1;
			}
			set {
				_date1 = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<System.DateTime> Date2 {
			get {
				return _date2;
			}
			set {
				_date2 = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string TextValue {
			get {
				return _textValue;
			}
			set {
				_textValue = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public bool HasCheck {
			get {
				return _hasCheck;
			}
			set {
				_hasCheck = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long Id {
			get {
				return _id;
			}
			set {
				_id = value;
			}
		}
	
		/// <summary>
		/// The DataContractSerializer stores members it does not recognise here on read and writes
		/// them back on write, so a round trip through this type keeps fields it does not declare.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
