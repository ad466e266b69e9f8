namespace Fenlalio.Translator.Services.Contracts.Core
{
	using System.Runtime.CompilerServices;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.Translator.Services.Contracts.Core.Generated;

	/// <summary>
	/// Class that defines a Message Contract for Operation SentenceGroupImport
	/// </summary>
	[MessageContract]
    public class SentenceGroupImportRequestMessage : SentenceGroupImportRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so public creation must supply caller or request information.
		/// </summary>
		protected SentenceGroupImportRequestMessage()
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller">Request caller</param>
        public SentenceGroupImportRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqInfo">Request information (Application and PublicKey values)</param>
		public SentenceGroupImportRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
