/*
 * Turns a set of DeployedApplicationInfo entities into a stream of SqlDataRecord rows for a bulk
 * insert into the table. The explicit IEnumerable<SqlDataRecord> enumerator walks the entities
 * held by the base InsertTable. For each entity, it fills one shared record with six columns and
 * then hands it out.
 */
namespace Fenlalio.CommonLibrary.Entities.Configuration
{
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using Microsoft.SqlServer.Server;

    /// <summary>
	/// Represents a bulk insert for the [dbo].[DeployedApplicationInfo] table.
	/// </summary>
	public class DeployedApplicationInfoInsertTable : InsertTable<DeployedApplicationInfo>, IEnumerable<SqlDataRecord>
	{
		#region Constructors

		public DeployedApplicationInfoInsertTable()
		{
		}

		public DeployedApplicationInfoInsertTable(IEnumerable<DeployedApplicationInfo> list) : base (list)
		{
		}
		#endregion
		
		#region Methods

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// A single record is built once and refilled for every entity, so each yielded row is
			// overwritten when the enumeration moves on and must be read before advancing. The
			// order of the metadata here fixes the ordinals 0 to 5 used by the setters below.
			Microsoft.SqlServer.Server.SqlDataRecord record = new Microsoft.SqlServer.Server.SqlDataRecord(
                new Microsoft.SqlServer.Server.SqlMetaData("PortalId", System.Data.SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("ClusterId", System.Data.SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("NodeId", System.Data.SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("ApplicationUrl", System.Data.SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("IsFrontEndApplication", System.Data.SqlDbType.Bit),
                new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder", System.Data.SqlDbType.Int));

			foreach (DeployedApplicationInfo entity in this)
			{
                // Only PortalId is checked for null and sent as DBNull; the other strings go to
                // SetString as they are.
                if (entity.PortalId != null)
                {
				    record.SetString(0, entity.PortalId);
			    }
			    else
			    {
				    record.SetDBNull(0);
			    }
				record.SetString(1, entity.ClusterId);
				record.SetString(2, entity.NodeId);
				record.SetString(3, entity.ApplicationUrl);
				record.SetBoolean(4, entity.IsFrontEndApplication);
				record.SetInt32(5, entity.PersistOrder);

           		entity.PrepareDataRecord(record);
				yield return record;
			}		
		}

		#endregion
	}

}
