/*
 * Passes the database name to its base constructor and adds no members of its own.
 */
using System.Data.SqlClient;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class DocumentRepository : DocumentRepositoryGenerated
	{
		public DocumentRepository(string databaseName) : base(databaseName)
		{
		}
	}
}
