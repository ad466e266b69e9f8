/*
 * Carries a job report for update as a WCF data contract on EntityDataContract: the same members
 * as the console contract plus VersionNumber. All members except LastLogMessage are IsRequired, so
 * DataContractSerializer rejects a message that lacks any of them. No member sets Order, so the
 * serializer writes them alphabetically after the base class members, and moving declarations here
 * does not change the XML. Unknown elements are kept in ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated
{
	[Serializable()]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
	public class JobReportUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
		[NonSerialized()] 
		private ExtensionDataObject _extensionDataField;
		#region Data Members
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
		/// Optional, so an absent element leaves it null.
		/// </summary>
		[DataMember(IsRequired=false)]
		public System.String LastLogMessage
		{get { return _lastLogMessage; }set{ _lastLogMessage=value; }}
		private int _logEntriesCount;
		[DataMember(IsRequired=true)]
		public int LogEntriesCount
		{get { return _logEntriesCount; }set{ _logEntriesCount=value; }}
		private long _id;
		[DataMember(IsRequired=true)]
		public long Id
		{get { return _id; }set{ _id=value; }}
		/// <summary>
		/// A required int that nothing here sets, so a caller that never assigns it sends 0.
		/// </summary>
		private int _versionNumber;
		[DataMember(IsRequired=true)]
		public int VersionNumber
		{get { return _versionNumber; }set{ _versionNumber=value; }}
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
