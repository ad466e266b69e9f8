/*
 * Defines the wire shape of an AsyncRequest update: the entity it concerns, content and feedback
 * payloads, the owning user and company codes, the state, the record Id and a version number.
 * Members marked IsRequired make deserialization fail when their element is absent, while the
 * optional strings simply stay null. Unknown incoming elements are kept in ExtensionData through
 * IExtensibleDataObject, so they survive a read followed by a write back. The derived
 * AsyncRequestUpdateDataContract supplies the public wire name.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated 
{
	/// <summary>
	/// Definition of a Data Transfer Object (DTO) AsyncRequestUpdateDataContract
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://www.procurement-platform.example/commonlibrary/Common")]
	public class AsyncRequestUpdateDataContractGenerated: EntityDataContract,  IExtensibleDataObject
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
		private int _versionNumber;
        /// <summary>
        /// NonSerialized keeps the extension data out of binary serialization under [Serializable].
        /// The data contract serializer reaches it through the ExtensionData property instead.
        /// </summary>
        [NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// This member is required even though long has a default value, so an update with no
		/// EntityIdentifier element is rejected at deserialization rather than read as 0.
		/// </summary>
		[DataMember(IsRequired = true)]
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
		/// This member is optional, so an absent element leaves it null; consumers must tolerate
		/// null here and in EntityType, ContentData and FeedbackData.
		/// </summary>
		[DataMember(IsRequired = false)]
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

		[DataMember(IsRequired = false)]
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

		[DataMember(IsRequired = false)]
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

		[DataMember(IsRequired = false)]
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

		[DataMember(IsRequired = true)]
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

		[DataMember(IsRequired = true)]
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
		/// State is required, and so are Id and VersionNumber below; all three elements must be
		/// present for the update to deserialize.
		/// </summary>
		[DataMember(IsRequired = true)]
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

		[DataMember(IsRequired = true)]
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

		/// <summary>
		/// Among the contracts shown, only the update contracts carry VersionNumber, and here it is
		/// required like Id.
		/// </summary>
		[DataMember(IsRequired = true)]
        public int VersionNumber
        {
        	get
        	{
        		return _versionNumber;
        	}
            set
            {
            	_versionNumber = value;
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
