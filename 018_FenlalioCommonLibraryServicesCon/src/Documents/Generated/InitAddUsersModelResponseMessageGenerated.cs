/*
 * Carries a WCF response message whose body parts are the properties marked MessageBodyMember.
 * Each is a plain get and set over its own field, with no checks, defaults or links between
 * members. Searched and selected user entries, selected ids, an exclusion string and paging values
 * sit side by side, so the code filling the response decides how they fit together. The class is
 * partial and is the base of InitAddUsersModelResponseMessage, which adds no members.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContractAttribute()]
	public partial class InitAddUsersModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Search results and selection are separate lists; nothing here stops an entry appearing
		/// in both.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserEntryDataContract> _searchedEntries;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserEntryDataContract> _selectedEntries;
		
		/// <summary>
		/// Held apart from SelectedEntries, and nothing keeps the two the same length.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedIds;
		
		/// <summary>
		/// Codes to leave out travel as one string that this class never splits or checks.
		/// </summary>
		private string _codesToExclude;
		
		/// <summary>
		/// Nullable, so an unset index reads null rather than 0; no range or order between
		/// StartIndex, EndIndex and PageNumber is enforced.
		/// </summary>
		private System.Nullable<int> _startIndex;
		
		private System.Nullable<int> _endIndex;
		
		private System.Nullable<int> _pageNumber;
		
		private string _searchText;
		
		[NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;
		
		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserEntryDataContract> SearchedEntries
		{
			get
			{
				return this._searchedEntries;
			}
			set
			{
				this._searchedEntries = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserEntryDataContract> SelectedEntries
		{
			get
			{
				return this._selectedEntries;
			}
			set
			{
				this._selectedEntries = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedIds
		{
			get
			{
				return this._selectedIds;
			}
			set
			{
				this._selectedIds = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string CodesToExclude
		{
			get
			{
				return this._codesToExclude;
			}
			set
			{
				this._codesToExclude = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Nullable<int> StartIndex
		{
			get
			{
				return this._startIndex;
			}
			set
			{
				this._startIndex = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Nullable<int> EndIndex
		{
			get
			{
				return this._endIndex;
			}
			set
			{
				this._endIndex = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Nullable<int> PageNumber
		{
			get
			{
				return this._pageNumber;
			}
			set
			{
				this._pageNumber = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string SearchText
		{
			get
			{
				return this._searchText;
			}
			set
			{
				this._searchText = value;
			}
		}
		
		/// <summary>
		/// No MessageBodyMember attribute, so it is not a body part; it only fulfils
		/// IExtensibleDataObject.
		/// </summary>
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
