namespace Fenlalio.Translator.Services.Contracts.Core
{
	using System.Runtime.CompilerServices;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.Translator.Services.Contracts.Core.Generated;

	/// <summary>
	/// Class that defines a Message Contract for Operation SentenceGroupIndexedSearch
	/// </summary>
	[MessageContract]
    public class SentenceGroupIndexedSearchRequestMessage : SentenceGroupIndexedSearchRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code must supply caller or request information when building a
		/// request.
		/// </summary>
		protected SentenceGroupIndexedSearchRequestMessage()
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller">Request caller</param>
        public SentenceGroupIndexedSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqInfo">Request information (Application and PublicKey values)</param>
		public SentenceGroupIndexedSearchRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
