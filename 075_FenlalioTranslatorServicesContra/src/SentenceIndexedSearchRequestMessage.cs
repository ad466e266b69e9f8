/*
 * Concrete message contract for the indexed sentence search request, carrying inherited
 * QueryParameters and extension data from the generated base; this class adds only constructors,
 * each chaining to the matching generated one.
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
	/// MessageContract class <c>SentenceIndexedSearchRequestMessage</c>.
	/// Represents a transfer object class.
	/// </summary>
	[MessageContract]
    public class SentenceIndexedSearchRequestMessage : SentenceIndexedSearchRequestMessageGenerated
	{
		#region constructors

		/// <summary>
		/// Protected, so outside code must build the message from an IRequestCaller or
		/// RequestMessageInfo.
		/// </summary>
		protected SentenceIndexedSearchRequestMessage() : base() { }

		public SentenceIndexedSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

		public SentenceIndexedSearchRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion

	}
}
