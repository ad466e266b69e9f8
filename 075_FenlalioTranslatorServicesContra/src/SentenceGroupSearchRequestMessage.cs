namespace Fenlalio.Translator.Services.Contracts.Core
{
	using System.Runtime.CompilerServices;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.Translator.Services.Contracts.Core.Generated;

	/// <summary>
	/// Class that defines a Message Contract for Operation SentenceGroupSearch
	/// </summary>
	[MessageContract]
    public class SentenceGroupSearchRequestMessage : SentenceGroupSearchRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code must supply caller or request information.
		/// </summary>
		protected SentenceGroupSearchRequestMessage()
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller">Request caller</param>
        public SentenceGroupSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqInfo">Request information (Application and PublicKey values)</param>
		public SentenceGroupSearchRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
