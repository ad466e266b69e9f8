/*
 * Streams changed ServiceDirectInvitationConfiguration entities as SqlDataRecord rows for a
 * table-valued parameter. The rows are built like those of the insert table, but they carry Id,
 * VersionNumber and a RowIdx position instead of PersistOrder. The generated repository gets this
 * table through CreateUpdateTable. Rows are made lazily as the consumer iterates, one shared
 * record is refilled for each entity, and counter numbers the rows.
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

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    public class ServiceDirectInvitationConfigurationUpdateTable : UpdateTable<ServiceDirectInvitationConfiguration>, IEnumerable<SqlDataRecord>
    {
        public ServiceDirectInvitationConfigurationUpdateTable() : base() { }
        public ServiceDirectInvitationConfigurationUpdateTable(IEnumerable<ServiceDirectInvitationConfiguration> list) : base(list) { }

        /// <summary>
        /// Numbers rows in the order they are sent. The field is reset at the start of each
        /// enumeration, so a second pass over three rows yields 0, 1, 2 again.
        /// </summary>
        private int counter = 0;

        #region IEnumerable<SqlDataRecord> Members

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Values are set by ordinal, so this order must match the table type that the update
            // procedure reads, with Id at 6, VersionNumber at 7 and RowIdx at 8.
            SqlMetaData[] metaData = new SqlMetaData[] { 
                                                     new SqlMetaData("CompanyCode", SqlDbType.NVarChar, 50), 
                                                     new SqlMetaData("MarketCode", SqlDbType.NVarChar, 50), 
                                                     new SqlMetaData("CountryCode", SqlDbType.NVarChar, 50), 
                                                     new SqlMetaData("RegionCode", SqlDbType.NVarChar, 50), 
                                                     new SqlMetaData("ProcedureProfileName", SqlDbType.NVarChar, 100), 
                                                     new SqlMetaData("AccessToContractNotice", SqlDbType.Bit), 
                                                     new SqlMetaData("Id", SqlDbType.BigInt), 
                                                     new SqlMetaData("VersionNumber", SqlDbType.Int),
                                                      new SqlMetaData("RowIdx", SqlDbType.Int)
            				                      };

            // This record is reused for every entity. Each yielded row is overwritten on the next
            // step, so it must be consumed before the enumerator advances.
            SqlDataRecord sqlDataRecord = new SqlDataRecord(metaData);

            // An iterator body runs on the first MoveNext, so this reset takes effect when reading
            // starts, not when GetEnumerator is called. Because counter is an instance field, two
            // enumerations in progress at once would draw from the same sequence.
            counter = 0;
            foreach (ServiceDirectInvitationConfiguration entityT in this)
            {
				sqlDataRecord.SetString(0, entityT.CompanyCode);	 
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
				sqlDataRecord.SetInt64(6, entityT.Id);
                sqlDataRecord.SetInt32(7, entityT.VersionNumber);
                // Post-increment writes the value before advancing, so RowIdx is zero-based and
                // follows the list's own order.
                sqlDataRecord.SetInt32(8, counter++);	 
                // This runs last, so the entity sees all nine columns already filled.
                entityT.PrepareDataRecord(sqlDataRecord);
                yield return sqlDataRecord;
            }
        }

        #endregion
    }
}
