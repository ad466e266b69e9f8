/*
 * Streams PageConfiguration entities as SqlDataRecord rows, the shape SQL Server table-valued
 * parameters accept; the repository's CreateInsertTable returns a fresh empty instance.
 * Enumerating as SqlDataRecord walks the held entities and maps six fields to fixed column
 * ordinals. It writes DBNull for a missing description or profile link.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    public class PageConfigurationInsertTable : InsertTable<PageConfiguration>, IEnumerable<SqlDataRecord>, IEnumerable
    {
        public PageConfigurationInsertTable()
        {
        }

        public PageConfigurationInsertTable(IEnumerable<PageConfiguration> list)
            : base(list)
        {
        }

        
        /// <summary>
        /// Explicit implementation, so rows come out only when the object is seen as
        /// IEnumerable&lt;SqlDataRecord&gt;. The foreach below uses the base enumeration of
        /// entities.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The array positions are the ordinals the Set calls below use, so adding or moving a
            // column means changing both together.
            SqlMetaData[] sqlMetaData = new SqlMetaData[6];
            sqlMetaData[0] = new SqlMetaData("Name", SqlDbType.NVarChar,100);
sqlMetaData[1] = new SqlMetaData("Description", SqlDbType.NVarChar,300);
sqlMetaData[2] = new SqlMetaData("DynamicPage", SqlDbType.BigInt);
sqlMetaData[3] = new SqlMetaData("ActivationState", SqlDbType.Int);
sqlMetaData[4] = new SqlMetaData("ApplicationUserProfilePageConfigurations", SqlDbType.BigInt);
sqlMetaData[5] = new SqlMetaData("PersistOrder", SqlDbType.Int);
            

            // Defines the metadata for the columns.
            SqlDataRecord record = new SqlDataRecord(sqlMetaData);
            foreach (var entity in this)
            {
                // Set values for each column in each row.
                record.SetString(0, entity.Name);

                if (entity.Description != null)
                    record.SetString(1, entity.Description);
                else
                    record.SetDBNull(1);

                record.SetInt64(2, entity.DynamicPageId);
                

                record.SetInt32(3, (int) entity.ActivationState);

                

                if(entity.ApplicationUserProfilePageConfigurationsId != null)
						record.SetInt64(4, entity.ApplicationUserProfilePageConfigurationsId.Value);
						else
	          		        record.SetDBNull(4);
                
        record.SetInt32(5, entity.PersistOrder);

                

				entity.PrepareDataRecord(record);
				// The same record object is yielded for every entity and overwritten on the next
				// step, so a consumer must use each row before advancing.
				yield return record;
            }            
        }

    }
}
