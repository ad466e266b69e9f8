/*
 * Carries an update of a whole vertical timeline: its date range, start and end texts, phase
 * flags, a base unit, identity and version, plus an optional list of item create/update entries.
 * Properties are plain fields with no checks, so nothing here ties EndDate to StartDate or limits
 * BaseUnit. Serialized order after base members is BaseUnit, EndDate, EndText, HasNextPhase,
 * HasPreviousPhase, Id, StartDate, StartText, VersionNumber, VerticalTimelineItemList.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    [global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
	public class VerticalTimelineUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// This is the only optional member; when its element is absent it stays null, so code
		/// reading it has to handle null as well as an empty list.
		/// </summary>
		private Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineItemCUDListDataContract _verticalTimelineItemList;
	
		private System.DateTime _startDate;
	
		private System.DateTime _endDate;
	
		/// <summary>
		/// StartText and EndText are required elements, and a missing one fails deserialization,
		/// though the string value itself is not checked for null or empty here.
		/// </summary>
		private string _startText;
	
		private string _endText;
	
		private bool _hasPreviousPhase;
	
		private bool _hasNextPhase;
	
		private int _baseUnit;
	
		private long _id;

		private int _versionNumber;

		/// <summary>
		/// Skipped by [Serializable] runtime serialization; only the data-contract serializer
		/// populates it.
		/// </summary>
		[global::System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineItemCUDListDataContract VerticalTimelineItemList {
			get {
				return _verticalTimelineItemList;
			}
			set {
				_verticalTimelineItemList = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public System.DateTime StartDate {
			get {
				return _startDate;
			}
			set {
				_startDate = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public System.DateTime EndDate {
			get {
				return _endDate;
			}
			set {
				_endDate = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string StartText {
			get {
				return _startText;
			}
			set {
				_startText = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string EndText {
			get {
				return _endText;
			}
			set {
				_endText = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public bool HasPreviousPhase {
			get {
				return _hasPreviousPhase;
			}
			set {
				_hasPreviousPhase = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public bool HasNextPhase {
			get {
				return _hasNextPhase;
			}
			set {
				_hasNextPhase = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public int BaseUnit {
			get {
				return _baseUnit;
			}
			set {
				_baseUnit = value;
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
		/// Keeps unrecognised incoming members and writes them back, so a round trip does not drop
		/// them.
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
