/*
 * Generated base for the owner update contract. It carries the same six members as the create
 * contract plus a required VersionNumber, all serialized by DataContractSerializer in the profile
 * service namespace. ApplicationProfileOwnerUpdateDataContract extends it and sets the serialized
 * name, and CUDListDataContract pairs it with the create contract.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	[Serializable]
	[DataContract(Namespace = Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Constants.ProfileServiceNamespaces.DataContractsNamespace)]
	public class ApplicationProfileOwnerUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region private fields
		private string _companyCode;
		private string _ownerCode;
		private Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileOwnerTypeDataContract _ownerType;
		private Nullable<bool> _isCustomized;
		private long _id;
		private long _applicationUserProfileOwnersId;
		/// <summary>
		/// A required int with no nullable form. An update that lacks this element fails
		/// deserialization, and a value never set is sent as 0.
		/// </summary>
		private int _versionNumber;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region accessors
		[DataMember(IsRequired = true)]
		public string CompanyCode
		{
			get { return this._companyCode; }
			set { this._companyCode = value; }
		}

		[DataMember(IsRequired = true)]
		public string OwnerCode
		{
			get { return this._ownerCode; }
			set { this._ownerCode = value; }
		}

		[DataMember(IsRequired = true)]
		public Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileOwnerTypeDataContract OwnerType
		{
			get { return this._ownerType; }
			set { this._ownerType = value; }
		}

		/// <summary>
		/// As in the other owner contracts, IsCustomized is the sole optional member here.
		/// </summary>
		[DataMember(IsRequired = false)]
		public Nullable<bool> IsCustomized
		{
			get { return this._isCustomized; }
			set { this._isCustomized = value; }
		}

		[DataMember(IsRequired = true)]
		public long Id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		[DataMember(IsRequired = true)]
		public long ApplicationUserProfileOwnersId
		{
			get { return this._applicationUserProfileOwnersId; }
			set { this._applicationUserProfileOwnersId = value; }
		}

		[DataMember(IsRequired = true)]
		public int VersionNumber
		{
			get { return this._versionNumber; }
			set { this._versionNumber = value; }
		}

		/// <summary>
		/// DataContractSerializer fills this with elements it cannot map to a member, so they are
		/// written back out when this object is serialized again.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

		#endregion
	}
}
