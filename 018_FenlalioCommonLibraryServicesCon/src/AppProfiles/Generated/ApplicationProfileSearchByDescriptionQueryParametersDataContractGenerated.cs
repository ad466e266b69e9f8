/*
 * Generated base for the search-by-description parameters. Description and CompanyCode are
 * required strings, while the start index, end index and order parameter are nullable and
 * optional. The request message sends an instance of this class as its QueryParameters body
 * member.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	[Serializable]
	[DataContract(Namespace = Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Constants.ProfileServiceNamespaces.DataContractsNamespace)]
	public class ApplicationProfileSearchByDescriptionQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region private fields
		private string _description;
		private string _companyCode;
		/// <summary>
		/// Null indices mean the caller did not supply them. This class does not check that
		/// StartIdx is below EndIdx or that either value is non-negative.
		/// </summary>
		private Nullable<long> _startIdx;
		private Nullable<long> _endIdx;
		/// <summary>
		/// Because it is wrapped in Nullable, the order parameter type must be a value type, and
		/// null leaves the ordering unspecified.
		/// </summary>
		private Nullable<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchByDescriptionOrderParamDataContract> _orderParam;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region accessors
		[DataMember(IsRequired = true)]
		public string Description
		{
			get { return this._description; }
			set { this._description = value; }
		}

		[DataMember(IsRequired = true)]
		public string CompanyCode
		{
			get { return this._companyCode; }
			set { this._companyCode = value; }
		}

		[DataMember(IsRequired = false)]
		public Nullable<long> StartIdx
		{
			get { return this._startIdx; }
			set { this._startIdx = value; }
		}

		[DataMember(IsRequired = false)]
		public Nullable<long> EndIdx
		{
			get { return this._endIdx; }
			set { this._endIdx = value; }
		}

		[DataMember(IsRequired = false)]
		public Nullable<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchByDescriptionOrderParamDataContract> OrderParam
		{
			get { return this._orderParam; }
			set { this._orderParam = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

		#endregion
	}
}
