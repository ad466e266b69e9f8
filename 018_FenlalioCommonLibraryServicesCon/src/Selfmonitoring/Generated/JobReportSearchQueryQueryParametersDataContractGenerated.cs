/*
 * Holds the criteria of the plain job report search query as a WCF data contract on
 * EntityDataContract: an optional action event, a pair of indexes, an ordering choice and a flag
 * named GetAuditFields. Every member is nullable and IsRequired=false, so an omitted element
 * leaves the field null, which marks it as unset. Unknown elements are carried through
 * ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated
{
	[Serializable()]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
	public class JobReportSearchQueryQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
		[NonSerialized()] 
		private ExtensionDataObject _extensionDataField;
		#region Data Members
		private Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobEventDataContract? _action;
		[DataMember(IsRequired=false)]
		public Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.JobEventDataContract? Action
		{get { return _action; }set{ _action=value; }}
		private long? _startIdx;
		[DataMember(IsRequired=false)]
		public long? StartIdx
		{get { return _startIdx; }set{ _startIdx=value; }}
		private long? _endIdx;
		[DataMember(IsRequired=false)]
		public long? EndIdx
		{get { return _endIdx; }set{ _endIdx=value; }}
		private JobReportSearchQueryOrderParamDataContract? _orderParam;
		[DataMember(IsRequired=false)]
		public JobReportSearchQueryOrderParamDataContract? OrderParam
		{get { return _orderParam; }set{ _orderParam=value; }}
		/// <summary>
		/// A nullable bool gives three states: true, false, and null when the caller sends nothing.
		/// </summary>
		private bool? _getAuditFields;
		[DataMember(IsRequired=false)]
		public bool? GetAuditFields
		{get { return _getAuditFields; }set{ _getAuditFields=value; }}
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
