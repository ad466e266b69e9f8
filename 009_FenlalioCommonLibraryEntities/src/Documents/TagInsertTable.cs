/*
 * Turns a set of Tag entities into SqlDataRecord rows with Name, DocumentTags and PersistOrder
 * columns, which is the column order the bulk insert procedures expect.
 */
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

	   public class TagInsertTable : InsertTable<Tag>, IEnumerable<SqlDataRecord>
	    {
			public TagInsertTable() { }

	        public TagInsertTable(IEnumerable<Tag> list) : base(list) { }


			//Note: order of these columns MUST be the same as bulk inserts stored procedures!
			IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
	        {	
				// One record object is reused and overwritten for every Tag, so each yielded row
				// must be consumed before the enumerator moves to the next entity.
				SqlDataRecord record = new SqlDataRecord(
					    new SqlMetaData("Name", SqlDbType.NVarChar, 100)
					    , new SqlMetaData("DocumentTags", SqlDbType.BigInt)					    
	                    , new SqlMetaData("PersistOrder", SqlDbType.Int)
					    );

	            foreach (Tag tl in this)
	                {                
				        record.SetString(0, tl.Name);
						

						// A Tag with no document reference gets SQL NULL in this column instead of
						// an id.
						if(tl.DocumentTagsId == null)
							record.SetDBNull(1);
						else
							record.SetInt64(1, tl.DocumentTagsId.Value);
					
	                    record.SetInt32(2, tl.PersistOrder);

						tl.PrepareDataRecord(record);

	                    yield return record;
	                }
	        
	        }            

	    }
}
