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
	/// Class that defines a Message Contract for operation SentenceGroupSearch
	/// </summary>
	[MessageContract()]
	public class SentenceGroupSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// A single body member for the whole query. It may be null because nothing here requires
		/// it.
		/// </summary>
		private SentenceGroupSearchQueryParametersDataContract _queryParameters;
		
		/// <summary>
		/// Unknown members are kept here for a round trip. Excluded from field serialization.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so public creation must go through the caller or request-info constructors.
		/// </summary>
		protected SentenceGroupSearchRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller">Request caller</param>
        public SentenceGroupSearchRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqInfo">Request information (Application and PublicKey values)</param>
		public SentenceGroupSearchRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		
		/// <summary>
		/// Gets or sets QueryParameters
		/// </summary>
		[MessageBodyMember()]
		public SentenceGroupSearchQueryParametersDataContract QueryParameters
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
