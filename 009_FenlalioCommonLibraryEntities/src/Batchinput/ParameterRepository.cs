using System.Data.Common;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities.Batchinput;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.CommonLibrary.Entities.Batchinput
{
	/// <summary>
	/// This entity repository provides you the basic data access methods for the Parameter entity.  The Repository will convert
	/// your entity to a flat or hierarchical property bag before sending it to the stored procedures. To create your own custom methods, you
	/// will need to extend this ParameterRepository.cs file but do not change the ParameterRepository_Generated.cs file
	/// since it will be overwritten when you re-generate.
	/// </summary>
	public class ParameterRepository : ParameterRepositoryGenerated
	{
		
		/// <summary>
		/// The database name comes from the caller; the entity's static Repository passes the
		/// CommonDataBaseName app setting and calls Initialize right after construction.
		/// </summary>
		public ParameterRepository(string databaseName) : base(databaseName)
		{
		}
}
}
