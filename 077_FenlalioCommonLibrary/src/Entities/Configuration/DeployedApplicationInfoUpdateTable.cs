/*
 * Turns DeployedApplicationInfo entities into a stream of SqlDataRecord rows for a bulk update of
 * the table. Each row carries the data columns, the entity's Id and VersionNumber, and a RowIdx.
 * RowIdx comes from a counter field that the enumerator sets and advances, so rows are numbered in
 * the order they are yielded.
 */
namespace Fenlalio.CommonLibrary.Entities.Configuration
{
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using Microsoft.SqlServer.Server;

    /// <summary>
	/// Represents a bulk update for the [dbo].[DeployedApplicationInfo] table.
	/// </summary>
	public class DeployedApplicationInfoUpdateTable : UpdateTable<DeployedApplicationInfo>, IEnumerable<SqlDataRecord>
	{
		#region Constructors

		public DeployedApplicationInfoUpdateTable()
		{
		}

		public DeployedApplicationInfoUpdateTable(IEnumerable<DeployedApplicationInfo> list) : base (list)
		{
		}

		#endregion

		#region Methods

        /// <summary>
        /// Holds the next RowIdx value; only the enumerator below reads or writes it.
        /// </summary>
        private int counter;
		
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// One record is reused for every row, so each yielded row is overwritten on the next
			// step. The metadata order fixes the ordinals 0 to 7 used by the setters below.
			Microsoft.SqlServer.Server.SqlDataRecord record = new Microsoft.SqlServer.Server.SqlDataRecord(
                new Microsoft.SqlServer.Server.SqlMetaData("PortalId", System.Data.SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("ClusterId", System.Data.SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("NodeId", System.Data.SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("ApplicationUrl", System.Data.SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("IsFrontEndApplication", System.Data.SqlDbType.Bit),
                new Microsoft.SqlServer.Server.SqlMetaData("Id", System.Data.SqlDbType.BigInt),
                new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
                new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", System.Data.SqlDbType.Int));
            
			this.counter = 0;
			foreach (DeployedApplicationInfo entity in this)
			{
                // PortalId is the only column sent as DBNull when it is null.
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
				record.SetInt64(5, entity.Id);
                record.SetInt32(6, entity.VersionNumber);
                // RowIdx numbers rows in the order they are sent, starting at 0. The counter is
                // reset at the start of each enumeration.
                record.SetInt32(7, this.counter++);
                
                // PrepareDataRecord receives the fully filled record last, just before it is
                // yielded.
                entity.PrepareDataRecord(record);
				yield return record;
			}		
		}

		#endregion
	}

}
