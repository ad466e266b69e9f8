/*
 * Defines the reply for the edit model for users, user groups and business units. It holds three
 * typed entry lists plus six strings naming user codes or group and unit unique ids to include or
 * to exclude, all sent as SOAP body members. Properties store and return their fields as given:
 * the strings are not parsed, and no list is linked to its matching id string. The subclass in the
 * parent namespace adds no members.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.ComponentModel.DataAnnotations;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	#region Contracts


	[MessageContract]
	public class InitEditUsersUsersGroupsBusinessUnitsModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Each entry list stays null until set, so readers should check for null before iterating.
		/// </summary>
		private CustomListDataContract<UserEntryDataContract> _userEntries;
		private CustomListDataContract<UsersGroupEntryDataContract> _usersGroupEntries;
		private CustomListDataContract<BusinessUnitEntryDataContract> _businessUnitEntries;
		/// <summary>
		/// The three ToExclude strings and the three matching id strings are kept apart. Nothing
		/// here stops the same code appearing in both, and this class sets no format for how
		/// several ids share one string.
		/// </summary>
		private string _userEntriesCodesToExclude;
		private string _usersGroupEntriesUniqueIDsToExclude;
		private string _businessUnitEntriesUniqueIDsToExclude;
		private string _userEntriesCodes;
		private string _usersGroupEntriesUniqueIDs;
		private string _businessUnitEntriesUniqueIDs;


		/// <summary>
		/// Marked NonSerialized, so runtime serialization of this object skips the field.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public CustomListDataContract<UserEntryDataContract> UserEntries
		{
			get { return this._userEntries; }
			set { this._userEntries = (CustomListDataContract<UserEntryDataContract>)value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<UsersGroupEntryDataContract> UsersGroupEntries
		{
			get { return this._usersGroupEntries; }
			set { this._usersGroupEntries = (CustomListDataContract<UsersGroupEntryDataContract>)value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<BusinessUnitEntryDataContract> BusinessUnitEntries
		{
			get { return this._businessUnitEntries; }
			set { this._businessUnitEntries = (CustomListDataContract<BusinessUnitEntryDataContract>)value; }
		}

		[MessageBodyMember]
		public string UserEntriesCodesToExclude
		{
			get { return this._userEntriesCodesToExclude; }
			set { this._userEntriesCodesToExclude = (string)value; }
		}

		[MessageBodyMember]
		public string UsersGroupEntriesUniqueIDsToExclude
		{
			get { return this._usersGroupEntriesUniqueIDsToExclude; }
			set { this._usersGroupEntriesUniqueIDsToExclude = (string)value; }
		}

		[MessageBodyMember]
		public string BusinessUnitEntriesUniqueIDsToExclude
		{
			get { return this._businessUnitEntriesUniqueIDsToExclude; }
			set { this._businessUnitEntriesUniqueIDsToExclude = (string)value; }
		}

		[MessageBodyMember]
		public string UserEntriesCodes
		{
			get { return this._userEntriesCodes; }
			set { this._userEntriesCodes = (string)value; }
		}

		[MessageBodyMember]
		public string UsersGroupEntriesUniqueIDs
		{
			get { return this._usersGroupEntriesUniqueIDs; }
			set { this._usersGroupEntriesUniqueIDs = (string)value; }
		}

		[MessageBodyMember]
		public string BusinessUnitEntriesUniqueIDs
		{
			get { return this._businessUnitEntriesUniqueIDs; }
			set { this._businessUnitEntriesUniqueIDs = (string)value; }
		}



		/// <summary>
		/// Has no MessageBodyMember attribute, so it is not sent as a body part of its own.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
	#endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

    [MessageContract]
    public class InitEditUsersUsersGroupsBusinessUnitsModelResponseMessage : InitEditUsersUsersGroupsBusinessUnitsModelResponseMessageGenerated
    { }
}
