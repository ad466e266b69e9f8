/*
 * Generated base for one search-by-description result, made of a required Id and Description plus
 * ExtensionData for unrecognised elements. It derives from EntityDataContract, and the response
 * message returns these rows in a CustomListDataContract.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	[Serializable]
	[DataContract(Namespace = Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Constants.ProfileServiceNamespaces.DataContractsNamespace)]
	public class ApplicationProfileSearchByDescriptionQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region private fields
		private long _id;
		private string _description;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region accessors
		/// <summary>
		/// Both members are required, so a row whose Id or Description element is absent fails
		/// deserialization.
		/// </summary>
		[DataMember(IsRequired = true)]
		public long Id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		[DataMember(IsRequired = true)]
		public string Description
		{
			get { return this._description; }
			set { this._description = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

		#endregion
	}
}
