/*
 * Streams ServiceDirectInvitationConfiguration entities as SqlDataRecord rows, so that a list of
 * new entities can go to SQL Server as one table-valued parameter. The generated repository gets
 * this table through CreateInsertTable. Rows are built lazily, only as the consumer iterates. Each
 * entity fills the same seven columns, and PrepareDataRecord then gets a chance to add its own
 * values.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Microsoft.SqlServer.Server;
using System.Diagnostics.Contracts;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles {
	public class ServiceDirectInvitationConfigurationInsertTable : InsertTable<ServiceDirectInvitationConfiguration>, IEnumerable<SqlDataRecord>
	{
        public ServiceDirectInvitationConfigurationInsertTable() : base() { }
        public ServiceDirectInvitationConfigurationInsertTable(IEnumerable<ServiceDirectInvitationConfiguration> list) : base(list) { }
        
        
        #region IEnumerable<SqlDataRecord> Members

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Values are set by ordinal 0 to 6, so the column order and sizes here must match the
            // table type that the stored procedure expects. PersistOrder is the column that the
            // update table does not have.
            SqlMetaData[] metaData = new SqlMetaData[] { 
                                                     new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50), 
                                                     new SqlMetaData("MarketCode", SqlDbType.NVarChar, 50), 
                                                     new SqlMetaData("CountryCode", SqlDbType.NVarChar, 50), 
                                                     new SqlMetaData("RegionCode", SqlDbType.NVarChar, 50), 
                                                     new SqlMetaData("ProcedureProfileName", SqlDbType.NVarChar, 100), 
                                                     new SqlMetaData("AccessToContractNotice", SqlDbType.Bit), 
                                                     new SqlMetaData("PersistOrder", SqlDbType.Int)
            				                      };

            // One record is created per enumeration and reused for every row. A consumer must read
            // each row before advancing, because holding on to the yielded references would leave
            // them all showing the last entity.
            SqlDataRecord sqlDataRecord = new SqlDataRecord(metaData);

            foreach (ServiceDirectInvitationConfiguration entityT in this)
            {
				sqlDataRecord.SetString(0, entityT.CompanyCode);	 
				// Optional strings are written as DBNull when null. CompanyCode above is written
				// without this branch.
				if (  entityT.MarketCode != null)
				{
					sqlDataRecord.SetString(1, entityT.MarketCode);	
				} 
				else 
				{
					sqlDataRecord.SetDBNull(1);
				} 
				if (  entityT.CountryCode != null)
				{
					sqlDataRecord.SetString(2, entityT.CountryCode);	
				} 
				else 
				{
					sqlDataRecord.SetDBNull(2);
				} 
				if (  entityT.RegionCode != null)
				{
					sqlDataRecord.SetString(3, entityT.RegionCode);	
				} 
				else 
				{
					sqlDataRecord.SetDBNull(3);
				} 
				if (  entityT.ProcedureProfileName != null)
				{
					sqlDataRecord.SetString(4, entityT.ProcedureProfileName);	
				} 
				else 
				{
					sqlDataRecord.SetDBNull(4);
				} 
				sqlDataRecord.SetBoolean(5, entityT.AccessToContractNotice);	 
				sqlDataRecord.SetInt32(6, entityT.PersistOrder);	 
                // This is called after the standard columns are set, so the entity sees them
                // already filled.
                entityT.PrepareDataRecord(sqlDataRecord);
                yield return sqlDataRecord;
            }
        }

        #endregion
    }
}
