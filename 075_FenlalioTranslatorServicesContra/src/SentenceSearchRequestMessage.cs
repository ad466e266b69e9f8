/*
 * Concrete message contract for the plain sentence search request, whose QueryParameters body
 * member and extension data are inherited from the generated base; this class adds only
 * constructors.
 */
using System.ServiceModel;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
   	/// <summary>
	/// MessageContract class <c>SentenceSearchRequestMessage</c>.
	/// Represents a transfer object class.
	/// </summary>
	[MessageContract]
    public class SentenceSearchRequestMessage : SentenceSearchRequestMessageGenerated
	{
		#region constructors

		/// <summary>
		/// Protected, so outside code must supply an IRequestCaller or RequestMessageInfo through
		/// the public constructors below.
		/// </summary>
		protected SentenceSearchRequestMessage() : base() { }

		public SentenceSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

		public SentenceSearchRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion

	}
}
