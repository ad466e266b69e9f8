/*
 * Carries an incoming message: the destination addresses, the content as a string, a class name
 * and a list of address ids.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using System;
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Collections;
	using DE = Fenlalio.CommonLibrary.Entities;

	public class ReceiveMessageBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Becomes the recipients of the inbox item that ReceiveMessageBusinessTransaction creates.
		/// </summary>
		public CustomList<CommunicationAddress> Destinations { get; set; }
		
		public string ContentData { get; set; }
		
		public string NIEClassName { get; set; }
		
		public CustomList<Guid> AddressIds { get; set; }
	}
}
