using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Receiver.Entities.Core
{
	/// <summary>
	/// Encapsulates access to persistence engine for SupplierInvitation objects.
	/// </summary>
	public class SupplierInvitationRepository : SupplierInvitationRepositoryGenerated
	{
		/// <summary>
		/// Creates a new instance of <see cref="SupplierInvitationRepository"/> class.
		/// </summary>
		/// <param name="databaseName">Name of the database for this repository.</param>
		public SupplierInvitationRepository(string databaseName) : base(databaseName)
		{	}
	}
}
