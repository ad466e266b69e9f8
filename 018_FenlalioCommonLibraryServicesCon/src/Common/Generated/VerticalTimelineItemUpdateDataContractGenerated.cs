/*
 * Carries an update of one vertical timeline item as plain get/set properties: the same members as
 * the item contract plus a required VersionNumber, with no checks in any setter. Serialized order
 * is base-class members first, then ordinal names: Date1, Date2, HasCheck, Id, Position,
 * TextValue, Type, VersionNumber.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class VerticalTimelineItemUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelinePositionDataContract _position;
	
		private Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineTypeDataContract _type;
	
		private System.DateTime _date1;
	
		/// <summary>
		/// Optional: an absent element leaves it null, whereas any other missing member makes
		/// deserialization throw.
		/// </summary>
		private System.Nullable<System.DateTime> _date2;
	
		private string _textValue;
	
		private bool _hasCheck;
	
		private long _id;
	
		/// <summary>
		/// This int is 0 when the object is built in code, but because it is required, a received
		/// message without it fails to deserialize rather than arriving as 0.
		/// </summary>
		private int _versionNumber;
	
		/// <summary>
		/// Excluded from [Serializable] runtime serialization; only the data-contract serializer
		/// fills it, through ExtensionData.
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
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public int VersionNumber {
			get {
				return _versionNumber;
			}
			set {
				_versionNumber = value;
			}
		}
	
		/// <summary>
		/// Holds members this type does not know when read by the DataContractSerializer and writes
		/// them back on output, so unknown fields survive a round trip.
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
