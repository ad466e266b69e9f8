/*
 * Describes one row of the result that JobReportSearch4MVCMANResponseMessage returns: job and host
 * names, the last log event, time and message, and the row Id. All six members are IsRequired, so
 * DataContractSerializer fails deserialization when any element is missing, and unknown elements
 * survive a round trip through ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated
{
	[Serializable()]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
	public class JobReportSearch4MVCMANQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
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
		/// <summary>
		/// The last event travels as a plain int here, while the console contract types it as
		/// JobEventDataContract.
		/// </summary>
		private int _lastLogEvent;
		[DataMember(IsRequired=true)]
		public int LastLogEvent
		{get { return _lastLogEvent; }set{ _lastLogEvent=value; }}
		private System.DateTime _lastLogDateTime;
		[DataMember(IsRequired=true)]
		public System.DateTime LastLogDateTime
		{get { return _lastLogDateTime; }set{ _lastLogDateTime=value; }}
		private System.String _lastLogMessage;
		[DataMember(IsRequired=true)]
		public System.String LastLogMessage
		{get { return _lastLogMessage; }set{ _lastLogMessage=value; }}
		private long _id;
		[DataMember(IsRequired=true)]
		public long Id
		{get { return _id; }set{ _id=value; }}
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
