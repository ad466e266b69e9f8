using System.Data.SqlClient;
using System.Transactions;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Interfaces;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	public class DocumentRepository : DocumentRepositoryGenerated
	{
		/// <summary>
		/// The database name is handed to the base repository unchanged. This class adds no
		/// behaviour of its own.
		/// </summary>
		public DocumentRepository(string databaseName) : base(databaseName)
		{
		}
	}
}
