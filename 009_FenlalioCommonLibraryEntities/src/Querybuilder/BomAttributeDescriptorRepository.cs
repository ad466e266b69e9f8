/*
 * Repository for attribute descriptors. The constructor passes the database name to the generated
 * base, which maps procedures and parameters.
 */
using System.Data.Common;
using System.Data.SqlClient;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
	// use this class to add methods
	public class BomAttributeDescriptorRepository : BomAttributeDescriptorRepositoryGenerated
	{
	    public BomAttributeDescriptorRepository(string databaseName)
			: base(databaseName)
		{
		}
	}	
}
