/*
 * Generated base for the general application profile search parameters. It holds four
 * word-matching strings, a Description, a MainApplicationProfileName, nullable start and end
 * indices and a nullable order parameter. Every member is optional, so a request may send any
 * subset, and the request message carries an instance as its QueryParameters body member.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	[Serializable]
	[DataContract(Namespace = Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Constants.ProfileServiceNamespaces.DataContractsNamespace)]
	public class ApplicationProfileSearchQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region private fields
		/// <summary>
		/// Each of the four word fields is passed as a single string. This class does not split
		/// them into words or check that any of them is set.
		/// </summary>
		private string _allWords2Search;
		private string _exactPhrase2Search;
		private string _oneOrMoreWords2Search;
		private string _wordsToExclude2Search;
		private string _description;
		private string _mainApplicationProfileName;
		/// <summary>
		/// Null means the index was not supplied. No range check or ordering check between StartIdx
		/// and EndIdx happens here.
		/// </summary>
		private Nullable<long> _startIdx;
		private Nullable<long> _endIdx;
		/// <summary>
		/// Nullable requires a value type, so the order parameter type is a struct or enum. A null
		/// value leaves the ordering unspecified.
		/// </summary>
		private Nullable<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchOrderParamDataContract> _orderParam;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region accessors
		/// <summary>
		/// IsRequired = false lets the element be absent, in which case the property deserializes
		/// as null.
		/// </summary>
		[DataMember(IsRequired = false)]
		public string AllWords2Search
		{
			get { return this._allWords2Search; }
			set { this._allWords2Search = value; }
		}

		[DataMember(IsRequired = false)]
		public string ExactPhrase2Search
		{
			get { return this._exactPhrase2Search; }
			set { this._exactPhrase2Search = value; }
		}

		[DataMember(IsRequired = false)]
		public string OneOrMoreWords2Search
		{
			get { return this._oneOrMoreWords2Search; }
			set { this._oneOrMoreWords2Search = value; }
		}

		[DataMember(IsRequired = false)]
		public string WordsToExclude2Search
		{
			get { return this._wordsToExclude2Search; }
			set { this._wordsToExclude2Search = value; }
		}

		[DataMember(IsRequired = false)]
		public string Description
		{
			get { return this._description; }
			set { this._description = value; }
		}

		[DataMember(IsRequired = false)]
		public string MainApplicationProfileName
		{
			get { return this._mainApplicationProfileName; }
			set { this._mainApplicationProfileName = value; }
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
		public Nullable<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchOrderParamDataContract> OrderParam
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
