/*
 * Carries the update for one NIE log entry across a WCF service boundary as a data contract. The
 * fields identify the logged entity (class name, id, unique code, nickname, version) and the
 * action with its result. They also hold an index state with optional start and end times,
 * time-zone and culture codes, root and visibility flags, a content filename, an updated flag, and
 * the log row's own id, optional BT log id and version. Each field is read and written only
 * through its property, whose DataMember attribute sets how the serializer treats it.
 * ExtensionData keeps any elements this class does not know, so a round trip does not drop them.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;



namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
	/// <summary>
	///  Generic NIELog Update Data Contract
	/// </summary>
	[Serializable]
	[DataContract (Namespace="http://www.alnedex.pt/commonlibrary/Logging")]
	public class NIELogUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Private Members

			/// <summary>
			/// A required member whose element is missing makes DataContractSerializer throw during
			/// deserialization. A required string or contract field can still arrive as a nil
			/// element and be read back as null, so required only means present, not non-null.
			/// </summary>
			private string _nIEClassName;
			private long _nIEId;
			private string _nIEEntityUniqueCode;
			private string _nIENickname;
			/// <summary>
			/// Value-type members default to zero or false when never set, and that default is
			/// still written out, so a receiver cannot tell an unset version or flag from a real
			/// zero or false.
			/// </summary>
			private int _nIEVersionNumber;
			/// <summary>
			/// Action, ActionResult and IndexState are data contract types whose wire form is
			/// decided by their own declarations; the setters store whatever is passed without
			/// checking it.
			/// </summary>
			private NIEActionDataContract _action;
			private NIEActionResultDataContract _actionResult;
			private NIELogIndexStateDataContract _indexState;
			/// <summary>
			/// The time-zone and culture codes are optional: if their element is absent they stay
			/// null after deserialization.
			/// </summary>
			private string _timeZoneCode;
			private string _cultureCode;
			/// <summary>
			/// A null start or end time is written as a nil element and read back as null, which
			/// stays distinct from any real DateTime value.
			/// </summary>
			private DateTime? _indexStartTime;
			private DateTime? _indexEndTime;
			private bool _isRoot;
			private bool _isVisibleToUser;
			private string _contentFilename;
			private bool _updated;
			private long _id;
			/// <summary>
			/// Optional and nullable, so null is the value both when it was never set and when the
			/// element was absent.
			/// </summary>
			private long? _bTLogId;
			private int _versionNumber;
			/// <summary>
			/// NonSerialized keeps this field out of the formatter serialization that
			/// [Serializable] enables; DataContractSerializer fills it only through the
			/// ExtensionData property.
			/// </summary>
			[NonSerialized]
			private ExtensionDataObject _extensionDataField;
		#endregion
		
		#region Public Properties
		
			/// <summary>
			/// NIEClassName
			/// </summary>
			[DataMember(IsRequired=true)]
			public string NIEClassName
			{
			  get { return _nIEClassName; }
			  set { _nIEClassName = value; }
			}
			
			/// <summary>
			/// NIEId
			/// </summary>
			[DataMember(IsRequired=true)]
			public long NIEId
			{
			  get { return _nIEId; }
			  set { _nIEId = value; }
			}
			
			/// <summary>
			/// NIEEntityUniqueCode
			/// </summary>
			[DataMember(IsRequired=false)]
			public string NIEEntityUniqueCode
			{
			  get { return _nIEEntityUniqueCode; }
			  set { _nIEEntityUniqueCode = value; }
			}
			
			/// <summary>
			/// NIENickname
			/// </summary>
			[DataMember(IsRequired=false)]
			public string NIENickname
			{
			  get { return _nIENickname; }
			  set { _nIENickname = value; }
			}
			
			/// <summary>
			/// NIEVersionNumber
			/// </summary>
			[DataMember(IsRequired=true)]
			public int NIEVersionNumber
			{
			  get { return _nIEVersionNumber; }
			  set { _nIEVersionNumber = value; }
			}
			
			/// <summary>
			/// Action
			/// </summary>
			[DataMember(IsRequired=true)]
			public NIEActionDataContract Action
			{
			  get { return _action; }
			  set { _action = value; }
			}
			
			/// <summary>
			/// ActionResult
			/// </summary>
			[DataMember(IsRequired=true)]
			public NIEActionResultDataContract ActionResult
			{
			  get { return _actionResult; }
			  set { _actionResult = value; }
			}
			
			/// <summary>
			/// IndexState
			/// </summary>
			[DataMember(IsRequired=true)]
			public NIELogIndexStateDataContract IndexState
			{
			  get { return _indexState; }
			  set { _indexState = value; }
			}
			
			/// <summary>
			/// TimeZoneCode
			/// </summary>
			[DataMember(IsRequired=false)]
			public string TimeZoneCode
			{
			  get { return _timeZoneCode; }
			  set { _timeZoneCode = value; }
			}
			
			/// <summary>
			/// CultureCode
			/// </summary>
			[DataMember(IsRequired=false)]
			public string CultureCode
			{
			  get { return _cultureCode; }
			  set { _cultureCode = value; }
			}
			
			/// <summary>
			/// IndexStartTime
			/// </summary>
			[DataMember(IsRequired=false)]
			public DateTime? IndexStartTime
			{
			  get { return _indexStartTime; }
			  set { _indexStartTime = value; }
			}
			
			/// <summary>
			/// IndexEndTime
			/// </summary>
			[DataMember(IsRequired=false)]
			public DateTime? IndexEndTime
			{
			  get { return _indexEndTime; }
			  set { _indexEndTime = value; }
			}
			
			/// <summary>
			/// IsRoot
			/// </summary>
			[DataMember(IsRequired=true)]
			public bool IsRoot
			{
			  get { return _isRoot; }
			  set { _isRoot = value; }
			}
			
			/// <summary>
			/// IsVisibleToUser
			/// </summary>
			[DataMember(IsRequired=true)]
			public bool IsVisibleToUser
			{
			  get { return _isVisibleToUser; }
			  set { _isVisibleToUser = value; }
			}
			
			/// <summary>
			/// ContentFilename
			/// </summary>
			[DataMember(IsRequired=false)]
			public string ContentFilename
			{
			  get { return _contentFilename; }
			  set { _contentFilename = value; }
			}
			
			/// <summary>
			/// Updated
			/// </summary>
			[DataMember(IsRequired=true)]
			public bool Updated
			{
			  get { return _updated; }
			  set { _updated = value; }
			}
			
			/// <summary>
			/// Id
			/// </summary>
			[DataMember(IsRequired=true)]
			public long Id
			{
			  get { return _id; }
			  set { _id = value; }
			}
			
			/// <summary>
			/// BTLogId
			/// </summary>
			[DataMember(IsRequired=false)]
			public long? BTLogId
			{
			  get { return _bTLogId; }
			  set { _bTLogId = value; }
			}
			
			/// <summary>
			/// VersionNumber
			/// </summary>
			[DataMember(IsRequired=true)]
			public int VersionNumber
			{
			  get { return _versionNumber; }
			  set { _versionNumber = value; }
			}
		#endregion
 		#region IExtensibleDataObject Members
			/// <summary>
			/// DataContractSerializer stores unknown incoming elements here and writes them back on
			/// serialization, so fields added by a newer sender survive a pass through this type.
			/// </summary>
			public ExtensionDataObject ExtensionData
			{
				get { return _extensionDataField; }
 				set { _extensionDataField = value; }
			}
		#endregion
		
		/// <summary>
		/// Instantiates a new <see cref="NIELogUpdateDataContractGenerated"/>.
		/// </summary>
		public NIELogUpdateDataContractGenerated ()
		{}
	
	}
}
