/*
 * Concrete response message carrying the inherited Outbox and Inbox lists; its public constructor
 * only chains to the base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	[MessageContract]
	public class RetrieveCommunicationInformationsResponseMessage : RetrieveCommunicationInformationsResponseMessageGenerated
	{
		#region [ Constructors ]
		
		public RetrieveCommunicationInformationsResponseMessage() : base()
		{
		}
		
		#endregion
	}
}
