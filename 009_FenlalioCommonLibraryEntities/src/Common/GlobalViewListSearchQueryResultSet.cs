/*
 * Reads GlobalView list-search rows into Id, ObjectId and ObjectVersion; the empty subclass is the
 * type the repository returns.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Transactions;
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class GlobalViewListSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
	{
    	public virtual long Id{ get; set;}
		public virtual long ObjectId{ get; set;}
		public virtual Nullable<Int32> ObjectVersion{ get; set;}

        /// <summary>
        /// Columns are looked up by name, and a DBNull value skips the assignment, leaving the
        /// property at its default (0 or null) on a new instance.
        /// </summary>
        public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("Id"))) this.Id = GetInt64(dr, "Id");
			if (!dr.IsDBNull(dr.GetOrdinal("ObjectId"))) this.ObjectId = GetInt64(dr, "ObjectId");
			if (!dr.IsDBNull(dr.GetOrdinal("ObjectVersion"))) this.ObjectVersion = GetInt32(dr, "ObjectVersion");
		}
	}

    public class GlobalViewListSearchQueryResultSet : GlobalViewListSearchQueryResultSetGenerated
    {}
}
