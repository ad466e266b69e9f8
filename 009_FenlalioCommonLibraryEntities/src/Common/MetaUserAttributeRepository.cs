/*
 * Concrete repository for MetaUserAttribute; its constructor hands the database name to
 * MetaUserAttributeRepositoryGenerated, which supplies the procedure names, parameter mapping and
 * queries.
 */
using System.Data.Common;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Repositories;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	public class MetaUserAttributeRepository : MetaUserAttributeRepositoryGenerated
	{
		
		#region Methods
		public MetaUserAttributeRepository(string databaseName): base(databaseName)
		{
		}		
		
		#endregion
   }
}
