/*
 * Generated data contract used to create an asynchronous request record. It holds the target
 * entity's numeric and string identifiers, its type, content and feedback payloads as strings, the
 * user and company codes, a state and an Id. It has the same nine members and the same required
 * flags as the full asynchronous request contract. Required members make deserialization fail when
 * their element is missing from incoming data.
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
	public partial class AsyncRequestCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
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
		
		/// <summary>
		/// Required, so an incoming message without this element is rejected. A default of 0 is
		/// still written on output.
		/// </summary>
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
		
		/// <summary>
		/// Required even on the create shape, so callers must send an Id value, even if it is 0.
		/// </summary>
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
