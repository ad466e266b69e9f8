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
	/// Class that defines a Message Contract for operation SentenceGroupGetByCode
	/// </summary>
	[MessageContract()]
	public class SentenceGroupGetByCodeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// The whole query is a single body member. It may be null if the sender omits it, because
		/// nothing here enforces it.
		/// </summary>
		private SentenceGroupGetByCodeQueryParametersDataContract _queryParameters;
		
		/// <summary>
		/// Unknown members are kept here for a round trip. Excluded from [Serializable] field
		/// serialization.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so public creation must go through the caller or request-info constructors,
		/// which pass that data to the base message.
		/// </summary>
		protected SentenceGroupGetByCodeRequestMessageGenerated()
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller">Request caller</param>
        public SentenceGroupGetByCodeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqInfo">Request information (Application and PublicKey values)</param>
		public SentenceGroupGetByCodeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		
		/// <summary>
		/// Gets or sets QueryParameters
		/// </summary>
		[MessageBodyMember()]
		public SentenceGroupGetByCodeQueryParametersDataContract QueryParameters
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
