/*
 * Carries one job report row as a WCF data contract derived from EntityDataContract: job and host
 * names, the time, event and message of the latest log entry, a count of log entries, and an Id.
 * Every member except LastLogMessage is IsRequired, so DataContractSerializer rejects a message
 * that leaves one of them out. Elements this contract does not know are kept in ExtensionData and
 * written back out when the object is serialized again.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated
{
	[Serializable()]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
	public class JobReportManagementConsoleDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
		[NonSerialized()] 
		private ExtensionDataObject _extensionDataField;
		#region Data Members
		private long _id;
		[DataMember(IsRequired=true)]
		public long Id
		{get { return _id; }set{ _id=value; }}
		private System.String _jobName;
		[DataMember(IsRequired=true)]
		public System.String JobName
		{get { return _jobName; }set{ _jobName=value; }}
		private System.String _hostName;
		[DataMember(IsRequired=true)]
		public System.String HostName
		{get { return _hostName; }set{ _hostName=value; }}
		private System.DateTime _lastLogDateTime;
		[DataMember(IsRequired=true)]
		public System.DateTime LastLogDateTime
		{get { return _lastLogDateTime; }set{ _lastLogDateTime=value; }}
		private Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobEventDataContract _lastLogEvent;
		[DataMember(IsRequired=true)]
		public Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobEventDataContract LastLogEvent
		{get { return _lastLogEvent; }set{ _lastLogEvent=value; }}
		private System.String _lastLogMessage;
		/// <summary>
		/// The only optional member, so an absent element leaves it null.
		/// </summary>
		[DataMember(IsRequired=false)]
		public System.String LastLogMessage
		{get { return _lastLogMessage; }set{ _lastLogMessage=value; }}
		private int _logEntriesCount;
		[DataMember(IsRequired=true)]
		public int LogEntriesCount
		{get { return _logEntriesCount; }set{ _logEntriesCount=value; }}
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
