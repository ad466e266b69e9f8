/*
 * Concrete update request message with no members of its own; its three constructors forward to
 * the generated base, and the parameterless one stays protected, so outside code must pass a
 * caller or request info.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	[MessageContract]
	public partial class UpdateReferenceDataItemRequestMessage : UpdateReferenceDataItemRequestMessageGenerated
	{
		protected UpdateReferenceDataItemRequestMessage()
			: base()
		{
		}
		public UpdateReferenceDataItemRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public UpdateReferenceDataItemRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
