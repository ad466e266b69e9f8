/*
 * Concrete PageIdentification repository that adds no behaviour of its own and only passes the
 * database name on to its generated base.
 */
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	public class PageIdentificationRepository : PageIdentificationRepositoryGenerated
	{
		public PageIdentificationRepository(string databaseName) : base(databaseName)
        {
		}
	}
}
