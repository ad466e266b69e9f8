namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	using System;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.AOP;

	/// <summary>
	/// Class that defines a Message Contract for response from operation SentenceGroupIndexedSearch
	/// </summary>
	[MessageContract()]
    public class SentenceGroupIndexedSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// A list of minimal rows holding only Id, Code and GroupType, not full groups.
		/// </summary>
		private CustomListDataContract<SentenceGroupIndexedSearchQueryResultSetDataContract> _queryResult;
		
		/// <summary>
		/// Unknown members are kept here for a round trip. Excluded from [Serializable] field
		/// serialization.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Gets or sets QueryResult
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<SentenceGroupIndexedSearchQueryResultSetDataContract> QueryResult
		{
			get
			{
				return this._queryResult;
			}
			set
			{
				this._queryResult = value;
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
