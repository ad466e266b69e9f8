/*
 * Concrete request message for retrieving communication information that inherits the outbox and
 * inbox search parameters; each constructor forwards to the matching base one, and the protected
 * parameterless one makes callers supply an IRequestCaller or RequestMessageInfo.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	[MessageContract]
	public class RetrieveCommunicationInformationsRequestMessage : RetrieveCommunicationInformationsRequestMessageGenerated
	{
		#region [ Constructors ]
		
		protected RetrieveCommunicationInformationsRequestMessage() : base()
		{
		}
		
		public RetrieveCommunicationInformationsRequestMessage(IRequestCaller reqCaller) : base( reqCaller )
		{
		}
		
		public RetrieveCommunicationInformationsRequestMessage(RequestMessageInfo reqInfo) : base( reqInfo )
		{
		}
		
		#endregion
	}
}
