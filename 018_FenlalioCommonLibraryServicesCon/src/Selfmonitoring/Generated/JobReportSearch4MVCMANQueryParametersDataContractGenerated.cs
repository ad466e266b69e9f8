/*
 * Holds the filter criteria for a job report search as a WCF data contract derived from
 * MVCManSearchQueryParametersDataContractBase. Every member is nullable and IsRequired=false, so a
 * caller sends only the criteria it sets. An absent element leaves the field null, and null is how
 * a criterion is left unset. The criteria cover job and host names, log event values, message
 * text, a date pair for the last log entry, a pair of indexes and an ordering choice. Unknown
 * elements are kept in ExtensionData so they survive a round trip.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated
{
	[Serializable()]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
	public class JobReportSearch4MVCMANQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase, IExtensibleDataObject
	{
		[NonSerialized()] 
		private ExtensionDataObject _extensionDataField;
		#region Data Members
		/// <summary>
		/// Declared as Nullable&lt;JobEventDataContract&gt;, so the event type is a value type;
		/// Action and the four LogEventStatus members below share that type.
		/// </summary>
		private Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobEventDataContract? _action;
		[DataMember(IsRequired=false)]
		public Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobEventDataContract? Action
		{get { return _action; }set{ _action=value; }}
		private System.String _jobName;
		[DataMember(IsRequired=false)]
		public System.String JobName
		{get { return _jobName; }set{ _jobName=value; }}
		private System.String _hostName;
		[DataMember(IsRequired=false)]
		public System.String HostName
		{get { return _hostName; }set{ _hostName=value; }}
		/// <summary>
		/// Holds a plain integer here, while the console contract types the member of the same name
		/// as JobEventDataContract.
		/// </summary>
		private int? _lastLogEvent;
		[DataMember(IsRequired=false)]
		public int? LastLogEvent
		{get { return _lastLogEvent; }set{ _lastLogEvent=value; }}
		private System.String _lastLogMessage;
		[DataMember(IsRequired=false)]
		public System.String LastLogMessage
		{get { return _lastLogMessage; }set{ _lastLogMessage=value; }}
		/// <summary>
		/// Each bound of this date pair is nullable on its own, so a caller may set one, both or
		/// neither.
		/// </summary>
		private System.DateTime? _lastLogMessageDateFrom;
		[DataMember(IsRequired=false)]
		public System.DateTime? LastLogMessageDateFrom
		{get { return _lastLogMessageDateFrom; }set{ _lastLogMessageDateFrom=value; }}
		private System.DateTime? _lastLogMessageDateTo;
		[DataMember(IsRequired=false)]
		public System.DateTime? LastLogMessageDateTo
		{get { return _lastLogMessageDateTo; }set{ _lastLogMessageDateTo=value; }}
		private Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobEventDataContract? _logEventStatus;
		[DataMember(IsRequired=false)]
		public Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobEventDataContract? LogEventStatus
		{get { return _logEventStatus; }set{ _logEventStatus=value; }}
		private Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobEventDataContract? _logEventStatusRunningStart;
		[DataMember(IsRequired=false)]
		public Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobEventDataContract? LogEventStatusRunningStart
		{get { return _logEventStatusRunningStart; }set{ _logEventStatusRunningStart=value; }}
		private Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobEventDataContract? _logEventStatusRunningKeepAlive;
		[DataMember(IsRequired=false)]
		public Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobEventDataContract? LogEventStatusRunningKeepAlive
		{get { return _logEventStatusRunningKeepAlive; }set{ _logEventStatusRunningKeepAlive=value; }}
		private Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobEventDataContract? _logEventStatusRunningResume;
		[DataMember(IsRequired=false)]
		public Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobEventDataContract? LogEventStatusRunningResume
		{get { return _logEventStatusRunningResume; }set{ _logEventStatusRunningResume=value; }}
		/// <summary>
		/// Optional long indexes; either may be sent without the other.
		/// </summary>
		private long? _startIdx;
		[DataMember(IsRequired=false)]
		public long? StartIdx
		{get { return _startIdx; }set{ _startIdx=value; }}
		private long? _endIdx;
		[DataMember(IsRequired=false)]
		public long? EndIdx
		{get { return _endIdx; }set{ _endIdx=value; }}
		/// <summary>
		/// Nullable, so the ordering type is a value type, and null leaves the ordering unset.
		/// </summary>
		private JobReportSearch4MVCMANOrderParamDataContract? _orderParam;
		[DataMember(IsRequired=false)]
		public JobReportSearch4MVCMANOrderParamDataContract? OrderParam
		{get { return _orderParam; }set{ _orderParam=value; }}
		#endregion
		public ExtensionDataObject ExtensionData
		{
			get 
			{ 
				return _extensionDataField; 
			}
			set 
			{ 
				_extensionDataField = value; 
			}
		}	
	}
}
