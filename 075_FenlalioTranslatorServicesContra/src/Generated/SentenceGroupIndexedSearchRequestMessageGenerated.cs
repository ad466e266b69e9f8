namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.AOP;
	using Fenlalio.CommonLibrary.Common;

	/// <summary>
	/// Class that defines a Message Contract for operation SentenceGroupIndexedSearch
	/// </summary>
	[MessageContract()]
	public class SentenceGroupIndexedSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// The whole query is one body member. It is null if the sender omits it, because nothing
		/// here requires it.
		/// </summary>
		private SentenceGroupIndexedSearchQueryParametersDataContract _queryParameters;
		
		/// <summary>
		/// Holds members unknown to this version so they can be sent back unchanged. Not serialized
		/// as a field.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so public creation must pass caller or request information on to the base
		/// message.
		/// </summary>
		protected SentenceGroupIndexedSearchRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller">Request caller</param>
        public SentenceGroupIndexedSearchRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqInfo">Request information (Application and PublicKey values)</param>
		public SentenceGroupIndexedSearchRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		
		/// <summary>
		/// Gets or sets QueryParameters
		/// </summary>
		[MessageBodyMember()]
		public SentenceGroupIndexedSearchQueryParametersDataContract QueryParameters
		{
			get
			{
				return this._queryParameters;
			}
			set
			{
				this._queryParameters = value;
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
