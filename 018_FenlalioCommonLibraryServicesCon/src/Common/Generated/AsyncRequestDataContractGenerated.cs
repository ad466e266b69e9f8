/*
 * Generated data contract for a stored asynchronous request. It carries the target entity's
 * numeric identifier, optional string identifier and type, string payloads for content and
 * feedback, user and company codes, a state and an Id. Members marked IsRequired must appear in
 * incoming data, or deserialization fails.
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
	public partial class AsyncRequestDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private long _entityIdentifier;
		private string _entityUniqueIdentifier;
		private string _entityType;
		private string _contentData;
		private string _feedbackData;
		private string _userCode;
		private string _companyCode;
		private AsyncRequestStateDataContract _state;
		private long _id;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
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
		/// Optional, unlike the numeric EntityIdentifier above, so it may be absent from incoming
		/// data.
		/// </summary>
		[DataMember(IsRequired=false)]
		public string EntityUniqueIdentifier
		{
			get
			{
				return _entityUniqueIdentifier;
			}
			set
			{
				_entityUniqueIdentifier = value;
			}
		}
		
		[DataMember(IsRequired=false)]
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
		
		[DataMember(IsRequired=false)]
		public string ContentData
		{
			get
			{
				return _contentData;
			}
			set
			{
				_contentData = value;
			}
		}
		
		[DataMember(IsRequired=false)]
		public string FeedbackData
		{
			get
			{
				return _feedbackData;
			}
			set
			{
				_feedbackData = value;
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
		
		/// <summary>
		/// Required; this must be present in every incoming copy of the contract.
		/// </summary>
		[DataMember(IsRequired=true)]
		public AsyncRequestStateDataContract State
		{
			get
			{
				return _state;
			}
			set
			{
				_state = value;
			}
		}
		
		[DataMember(IsRequired=true)]
		public long Id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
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
