namespace Fenlalio.CommonLibrary.Entities.Documents
{
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.Common;
	using System.Transactions;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Collections;
	using Microsoft.SqlServer.Server;

	   public class TagUpdateTable : UpdateTable<Tag>, IEnumerable<SqlDataRecord>
	    {
			private int counter = 0;
			public TagUpdateTable() { }

	        public TagUpdateTable(IEnumerable<Tag> list) : base(list) { }

			//Note: order of these columns MUST be the same as bulk inserts stored procedures!
			IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
	        {	
				// The same record is reused and overwritten for every row; read each before
				// advancing.
				SqlDataRecord record = new SqlDataRecord(
					    new SqlMetaData("Name", SqlDbType.NVarChar, 100)
					    , new SqlMetaData("Id", SqlDbType.BigInt)					    
					    , new SqlMetaData("DocumentTags", SqlDbType.BigInt)					    
					    , new SqlMetaData("VersionNumber", SqlDbType.Int)					    
	                    , new SqlMetaData("RowIdx", SqlDbType.Int));

	            counter = 0;
	            foreach (Tag tl in this)
	            {                
					        record.SetString(0, tl.Name);
							
					    	record.SetInt64(1, tl.Id);

						// A missing document link is written as a DB null rather than zero.
						if(tl.DocumentTagsId == null)
							record.SetDBNull(2);
						else
							record.SetInt64(2, tl.DocumentTagsId.Value);
					
						record.SetInt32(3, tl.VersionNumber);
					
					
	                // counter belongs to the instance and is reset when enumeration starts, so
	                // RowIdx starts at 0 on every enumeration.
	                record.SetInt32(4, counter++);
					tl.PrepareDataRecord(record);

	                yield return record;
	            }
			}
			
		}
}
