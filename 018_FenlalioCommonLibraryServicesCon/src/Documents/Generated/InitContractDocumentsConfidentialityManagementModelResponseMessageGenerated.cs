/*
 * Carries a WCF response message whose body holds administrative-mode settings, a contract
 * reference, a company name, a document list, a tag list and paging values for a bidders grid.
 * Each property marked MessageBodyMember is one body part and is a plain get and set over its own
 * field. Nothing validates values or links members. The class is partial and is the base of
 * InitContractDocumentsConfidentialityManagementModelResponseMessage, which adds no members.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContractAttribute()]
	public partial class InitContractDocumentsConfidentialityManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Nullable bool has three states: null means not set, which a reader must handle apart
		/// from false.
		/// </summary>
		private System.Nullable<bool> _administrativeModeSelectUserAlso;
		
		/// <summary>
		/// These administrative-mode strings are stored as given; null, empty and unknown codes all
		/// pass through untouched.
		/// </summary>
		private string _administrativeModeSelectedCompanyCode;
		
		private string _administrativeModeSubmitActionScreenCode;
		
		private string _administrativeModeSubmitActionName;
		
		private string _contractReference;
		
		private string _selectedCompanyName;
		
		/// <summary>
		/// Documents and tags are two separate lists; nothing here links a tag to a document or
		/// keeps counts equal.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentSimpleViewDataContract> _contractDocuments;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<TagDataContract> _contractDocumentsTags;
		
		/// <summary>
		/// Bidders grid paging is nullable so unset differs from 0; nothing checks that the start
		/// index is below the end index or matches the page number.
		/// </summary>
		private System.Nullable<int> _biddersGridListStartIndex;
		
		private System.Nullable<int> _biddersGridListEndIndex;
		
		private System.Nullable<int> _biddersGridListPageNumber;
		
		/// <summary>
		/// Flagged NonSerialized and exposed through a property without MessageBodyMember, so it is
		/// kept out of the message body.
		/// </summary>
		[NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;
		
		[MessageBodyMemberAttribute()]
		public Nullable<bool> AdministrativeModeSelectUserAlso
		{
			get
			{
				return this._administrativeModeSelectUserAlso;
			}
			set
			{
				this._administrativeModeSelectUserAlso = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string AdministrativeModeSelectedCompanyCode
		{
			get
			{
				return this._administrativeModeSelectedCompanyCode;
			}
			set
			{
				this._administrativeModeSelectedCompanyCode = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string AdministrativeModeSubmitActionScreenCode
		{
			get
			{
				return this._administrativeModeSubmitActionScreenCode;
			}
			set
			{
				this._administrativeModeSubmitActionScreenCode = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string AdministrativeModeSubmitActionName
		{
			get
			{
				return this._administrativeModeSubmitActionName;
			}
			set
			{
				this._administrativeModeSubmitActionName = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string ContractReference
		{
			get
			{
				return this._contractReference;
			}
			set
			{
				this._contractReference = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string SelectedCompanyName
		{
			get
			{
				return this._selectedCompanyName;
			}
			set
			{
				this._selectedCompanyName = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentSimpleViewDataContract> ContractDocuments
		{
			get
			{
				return this._contractDocuments;
			}
			set
			{
				this._contractDocuments = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<TagDataContract> ContractDocumentsTags
		{
			get
			{
				return this._contractDocumentsTags;
			}
			set
			{
				this._contractDocumentsTags = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Nullable<int> BiddersGridListStartIndex
		{
			get
			{
				return this._biddersGridListStartIndex;
			}
			set
			{
				this._biddersGridListStartIndex = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Nullable<int> BiddersGridListEndIndex
		{
			get
			{
				return this._biddersGridListEndIndex;
			}
			set
			{
				this._biddersGridListEndIndex = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Nullable<int> BiddersGridListPageNumber
		{
			get
			{
				return this._biddersGridListPageNumber;
			}
			set
			{
				this._biddersGridListPageNumber = value;
			}
		}
		
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
