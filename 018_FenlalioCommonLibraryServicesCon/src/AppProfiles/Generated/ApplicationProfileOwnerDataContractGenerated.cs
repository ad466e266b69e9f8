/*
 * Generated base for the plain owner contract, with the same six members and the same requiredness
 * as the create contract. It derives from EntityDataContract, and
 * ApplicationProfileOwnerDataContract builds on it and sets the serialized name. ExtensionData
 * lets DataContractSerializer keep elements it does not recognise.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	[Serializable]
	[DataContract(Namespace = Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Constants.ProfileServiceNamespaces.DataContractsNamespace)]
	public class ApplicationProfileOwnerDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region private fields
		private string _companyCode;
		private string _ownerCode;
		private Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileOwnerTypeDataContract _ownerType;
		private Nullable<bool> _isCustomized;
		/// <summary>
		/// Id and ApplicationUserProfileOwnersId are non-nullable longs, so a value that was never
		/// set is sent as 0. Because both are required, they must appear in incoming data.
		/// </summary>
		private long _id;
		private long _applicationUserProfileOwnersId;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region accessors
		/// <summary>
		/// If a required member's element is missing, deserialization throws. A null value is
		/// written and accepted as an explicit nil element.
		/// </summary>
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

		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

		#endregion
	}
}
