namespace Fenlalio.Translator.Services.Contracts.Core
{
	using System.Runtime.CompilerServices;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.Translator.Services.Contracts.Core.Generated;

	/// <summary>
	/// Class that defines a Message Contract for Operation SentenceGroupGetByCode
	/// </summary>
	[MessageContract]
    public class SentenceGroupGetByCodeRequestMessage : SentenceGroupGetByCodeRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code must supply caller or request information. Only derived types
		/// use this form.
		/// </summary>
		protected SentenceGroupGetByCodeRequestMessage()
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller">Request caller</param>
		public SentenceGroupGetByCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqInfo">Request information (Application and PublicKey values)</param>
		public SentenceGroupGetByCodeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
