/*
 * Carries a WCF response message. Each property marked MessageBodyMember becomes one part of the
 * message body and is a plain get and set over its own field, with no checks or defaults. Searched
 * and selected user group entries, selected ids, an exclusion string and paging values travel side
 * by side. The code that fills the response decides how they relate, and the reader gets whatever
 * combination was set. The class is partial and is the base of
 * InitAddUsersGroupsModelResponseMessage, which adds no members.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContractAttribute()]
	public partial class InitAddUsersGroupsModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Search results and the current selection are two separate lists, so one entry may sit in
		/// both, in one or in neither; nothing here keeps them apart.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<UsersGroupEntryDataContract> _searchedEntries;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<UsersGroupEntryDataContract> _selectedEntries;
		
		/// <summary>
		/// Ids are carried as longs beside SelectedEntries, and nothing here ties the two together,
		/// so their lengths may differ.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedIds;
		
		/// <summary>
		/// Several values to leave out travel as one string that this class never splits or
		/// validates, so the writer and reader set its format.
		/// </summary>
		private string _uniqueIDsToExclude;
		
		/// <summary>
		/// Paging values are nullable so unset differs from 0, and nothing relates them: StartIndex
		/// 20 with EndIndex 10 is carried as given.
		/// </summary>
		private System.Nullable<int> _startIndex;
		
		private System.Nullable<int> _endIndex;
		
		private System.Nullable<int> _pageNumber;
		
		private string _searchText;
		
		[NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;
		
		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<UsersGroupEntryDataContract> SearchedEntries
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
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<UsersGroupEntryDataContract> SelectedEntries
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
		public string UniqueIDsToExclude
		{
			get
			{
				return this._uniqueIDsToExclude;
			}
			set
			{
				this._uniqueIDsToExclude = value;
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
		/// Lacks MessageBodyMember, so it is no body part; it backs IExtensibleDataObject, and its
		/// field is flagged NonSerialized.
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
