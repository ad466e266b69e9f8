namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
    /// Class that defines a Contract for query parameters of the operation 'SentenceGroupIndexedSearch'. 
	/// Query parameters for the operation 'SentenceGroupIndexedSearch'
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://schemas.example/translator/Core")]
    public class SentenceGroupIndexedSearchQueryParametersDataContractGenerated
        : MVCManSearchQueryParametersDataContractBase, IExtensibleDataObject
	{
		
		/// <summary>
		/// Optional criterion. It is null when the sender leaves it out.
		/// </summary>
		private string _code;
		
		/// <summary>
		/// Null means no type filter was sent. A real enum value can never be mistaken for
		/// "absent".
		/// </summary>
		private System.Nullable<SentenceGroupTypeDataContract> _groupType;
		
		/// <summary>
		/// Paging bounds are nullable longs, so a missing bound stays null rather than 0. No
		/// ordering between start and end is enforced here.
		/// </summary>
		private System.Nullable<long> _startIdx;
		
		private System.Nullable<long> _endIdx;
		
		/// <summary>
		/// Null means the sender chose no ordering. Any order the results then take is decided
		/// elsewhere.
		/// </summary>
		private System.Nullable<SentenceGroupIndexedSearchOrderParamDataContract> _orderParam;
		
		/// <summary>
		/// Holds unknown incoming members for a round trip. Kept out of [Serializable] field
		/// serialization.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Gets or sets Code
		/// </summary>
		[DataMember(IsRequired=false)]
		public string Code
		{
			get
			{
				return this._code;
			}
			set
			{
				this._code = value;
			}
		}
		
		/// <summary>
		/// Gets or sets GroupType
		/// </summary>
		[DataMember(IsRequired=false)]
		public System.Nullable<SentenceGroupTypeDataContract> GroupType
		{
			get
			{
				return this._groupType;
			}
			set
			{
				this._groupType = value;
			}
		}
		
		/// <summary>
		/// Gets or sets StartIdx
		/// </summary>
		[DataMember(IsRequired=false)]
		public System.Nullable<long> StartIdx
		{
			get
			{
				return this._startIdx;
			}
			set
			{
				this._startIdx = value;
			}
		}
		
		/// <summary>
		/// Gets or sets EndIdx
		/// </summary>
		[DataMember(IsRequired=false)]
		public System.Nullable<long> EndIdx
		{
			get
			{
				return this._endIdx;
			}
			set
			{
				this._endIdx = value;
			}
		}
		
		/// <summary>
		/// Gets or sets OrderParam
		/// </summary>
		[DataMember(IsRequired=false)]
		public System.Nullable<SentenceGroupIndexedSearchOrderParamDataContract> OrderParam
		{
			get
			{
				return this._orderParam;
			}
			set
			{
				this._orderParam = value;
			}
		}
		
		/// <summary>
		/// Gets or sets additional data for serialization and deserialization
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
