using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Receiver.Entities.Core
{
	/// <summary>
	/// Encapsulates access to persistence engine for ReceiverReceipt objects.
	/// </summary>
	public class ReceiverReceiptRepository : ReceiverReceiptRepositoryGenerated
	{
		/// <summary>
		/// Creates a new instance of <see cref="ReceiverReceiptRepository"/> class.
		/// </summary>
		/// <param name="databaseName">Name of the database for this repository.</param>
		public ReceiverReceiptRepository(string databaseName) : base(databaseName)
		{	}
	}
}
