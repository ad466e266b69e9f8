/*
 * Holds the fields of a profile update message as plain backing fields behind get/set properties,
 * with no validation or logic. DataContractSerializer reads and writes each marked property as a
 * data member. A member with IsRequired=true must be present in incoming XML, or deserialization
 * fails with a SerializationException. Other members may be absent and then keep their default of
 * null or zero. Elements that match no member are kept in ExtensionData through
 * IExtensibleDataObject and written back out when the object is serialized again.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Serializable lets runtime formatters copy the fields directly. DataContract has no Name
	/// here, so the contract takes this class's name, and it shares the namespace string used by
	/// the derived class.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://schemas.example/commonlibrary/AppProfiles")]
	public class ApplicationUserProfileUpdateDataContractGenerated: EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _description;
		private string _mainApplicationProfileName;
		private ProfileModeDataContract _mode;
		private string _companyCode;
		/// <summary>
		/// The nullable type lets a missing or null value stay distinct from an explicit false.
		/// </summary>
		private Nullable<bool> _isDefaultProfile;
		private ApplicationProfileOwnerCUDListDataContract _owners;
		private PageConfigurationCUDListDataContract _pageConfigurations;
		private AggregationListDataContract _quickAccessAreasIds;
		private MenuItemCUDListDataContract _topMenuItems;
		private MenuItemCUDListDataContract _excludedMenuItems;
		private MenuItemCUDListDataContract _includedMenuItems;
		private MenuItemCUDListDataContract _quickAccessLinks;
		private long _id;
		private BaseStateDataContract _activationState;
		private int _versionNumber;

		/// <summary>
		/// NonSerialized keeps this field out of field-level serialization. It is not a data member
		/// either; it only carries unknown data contract elements.
		/// </summary>
		[NonSerialized()]
        private ExtensionDataObject _extensionDataField;

		[DataMemberAttribute(IsRequired=false)]
		public string Description
		{
			get { return this._description; }
			set { this._description = value; }
		}

		/// <summary>
		/// Required only checks that the element is present, so a message without it is rejected
		/// while reading.
		/// </summary>
		[DataMemberAttribute(IsRequired=true)]
		public string MainApplicationProfileName
		{
			get { return this._mainApplicationProfileName; }
			set { this._mainApplicationProfileName = value; }
		}

		[DataMemberAttribute(IsRequired=true)]
		public ProfileModeDataContract Mode
		{
			get { return this._mode; }
			set { this._mode = value; }
		}

		[DataMemberAttribute(IsRequired=false)]
		public string CompanyCode
		{
			get { return this._companyCode; }
			set { this._companyCode = value; }
		}

		[DataMemberAttribute(IsRequired=false)]
		public Nullable<bool> IsDefaultProfile
		{
			get { return this._isDefaultProfile; }
			set { this._isDefaultProfile = value; }
		}

		[DataMemberAttribute(IsRequired=true)]
		public ApplicationProfileOwnerCUDListDataContract Owners
		{
			get { return this._owners; }
			set { this._owners = value; }
		}

		[DataMemberAttribute(IsRequired=false)]
		public PageConfigurationCUDListDataContract PageConfigurations
		{
			get { return this._pageConfigurations; }
			set { this._pageConfigurations = value; }
		}

		[DataMemberAttribute(IsRequired=false)]
		public AggregationListDataContract QuickAccessAreasIds
		{
			get { return this._quickAccessAreasIds; }
			set { this._quickAccessAreasIds = value; }
		}

		[DataMemberAttribute(IsRequired=false)]
		public MenuItemCUDListDataContract TopMenuItems
		{
			get { return this._topMenuItems; }
			set { this._topMenuItems = value; }
		}

		[DataMemberAttribute(IsRequired=false)]
		public MenuItemCUDListDataContract ExcludedMenuItems
		{
			get { return this._excludedMenuItems; }
			set { this._excludedMenuItems = value; }
		}

		[DataMemberAttribute(IsRequired=false)]
		public MenuItemCUDListDataContract IncludedMenuItems
		{
			get { return this._includedMenuItems; }
			set { this._includedMenuItems = value; }
		}

		[DataMemberAttribute(IsRequired=false)]
		public MenuItemCUDListDataContract QuickAccessLinks
		{
			get { return this._quickAccessLinks; }
			set { this._quickAccessLinks = value; }
		}

		/// <summary>
		/// Id is a value type, so without IsRequired a missing element would quietly read as 0;
		/// with it, the read throws instead.
		/// </summary>
		[DataMemberAttribute(IsRequired=true)]
		public long Id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		[DataMemberAttribute(IsRequired=true)]
		public BaseStateDataContract ActivationState
		{
			get { return this._activationState; }
			set { this._activationState = value; }
		}

		[DataMemberAttribute(IsRequired=true)]
		public int VersionNumber
		{
			get { return this._versionNumber; }
			set { this._versionNumber = value; }
		}

		/// <summary>
		/// DataContractSerializer fills this while reading and reads it back while writing, so
		/// unknown elements survive a round trip.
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

		/// <summary>
		/// DataContractSerializer does not run this constructor when it deserializes, so setup
		/// placed here does not apply to received messages.
		/// </summary>
		public ApplicationUserProfileUpdateDataContractGenerated()
		{
		}
	}
}
