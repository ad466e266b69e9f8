namespace Fenlalio.Translator.Services.Contracts.Core
{
	using System.Runtime.CompilerServices;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.Translator.Services.Contracts.Core.Generated;

	/// <summary>
	/// Class that defines a Message Contract for Operation SentenceGroupExport
	/// </summary>
	[MessageContract]
    public class SentenceGroupExportRequestMessage : SentenceGroupExportRequestMessageGenerated
	{
		/// <summary>
		/// Protected so outside code has to supply caller or request information; derived types can
		/// still chain to this form.
		/// </summary>
		protected SentenceGroupExportRequestMessage()
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller">Request caller</param>
        public SentenceGroupExportRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqInfo">Request information (Application and PublicKey values)</param>
		public SentenceGroupExportRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
