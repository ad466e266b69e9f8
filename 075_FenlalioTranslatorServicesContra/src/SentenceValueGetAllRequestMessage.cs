/*
 * Concrete message contract for requesting all sentence values; its nullable GetAuditFields body
 * member and extension data come from the generated base, and this class only re-exposes the three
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
	/// MessageContract class <c>SentenceValueGetAllRequestMessage</c>.
	/// Represents a transfer object class.
	/// </summary>
	[MessageContract]
    public class SentenceValueGetAllRequestMessage : SentenceValueGetAllRequestMessageGenerated
	{
		#region constructors

		/// <summary>
		/// Protected, so outside code must supply an IRequestCaller or RequestMessageInfo.
		/// </summary>
		protected SentenceValueGetAllRequestMessage() : base() { }

		public SentenceValueGetAllRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

		public SentenceValueGetAllRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion

	}
}
