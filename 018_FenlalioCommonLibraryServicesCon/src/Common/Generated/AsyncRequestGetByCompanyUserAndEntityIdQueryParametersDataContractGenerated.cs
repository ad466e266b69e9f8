/*
 * Generated query-parameter contract for finding asynchronous requests by company code, user code,
 * entity identifier and entity type, with an optional audit flag. The first four members are all
 * required, so every lookup must supply them.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	[DataContract(Namespace =  "http://www.alnedex.pt/commonlibrary/Common")]
    [Serializable]
	public partial class AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private string _companyCode;
		private string _userCode;
		private long _entityIdentifier;
		private string _entityType;
		private bool? _getAuditFields;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		[DataMember(IsRequired=true)]
		public string CompanyCode
		{
			get
			{
				return _companyCode;
			}
			set
			{
				_companyCode = value;
			}
		}
		
		[DataMember(IsRequired=true)]
		public string UserCode
		{
			get
			{
				return _userCode;
			}
			set
			{
				_userCode = value;
			}
		}
		
		[DataMember(IsRequired=true)]
		public long EntityIdentifier
		{
			get
			{
				return _entityIdentifier;
			}
			set
			{
				_entityIdentifier = value;
			}
		}
		
		/// <summary>
		/// Required here, although EntityType is optional on the asynchronous request contracts
		/// themselves.
		/// </summary>
		[DataMember(IsRequired=true)]
		public string EntityType
		{
			get
			{
				return _entityType;
			}
			set
			{
				_entityType = value;
			}
		}
		
		/// <summary>
		/// Nullable and optional, so the flag may be omitted entirely rather than sent as false.
		/// </summary>
		[DataMember(IsRequired=false)]
		public bool? GetAuditFields
		{
			get
			{
				return _getAuditFields;
			}
			set
			{
				_getAuditFields = value;
			}
		}
		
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
