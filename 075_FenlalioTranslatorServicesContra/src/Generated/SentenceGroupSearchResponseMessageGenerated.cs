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
	/// Class that defines a Message Contract for response from operation SentenceGroupSearch
	/// </summary>
	[MessageContract()]
    public class SentenceGroupSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// A list of minimal result rows, not full group contracts. It is null if the service never
		/// sets it.
		/// </summary>
		private CustomListDataContract<SentenceGroupSearchQueryResultSetDataContract> _queryResult;
		
		/// <summary>
		/// Holds members unknown to this version for a round trip. Skipped by [Serializable] field
		/// serialization.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Gets or sets QueryResult
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<SentenceGroupSearchQueryResultSetDataContract> QueryResult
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
