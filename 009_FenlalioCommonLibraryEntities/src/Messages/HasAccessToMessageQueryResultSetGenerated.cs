/*
 * Reads a single HasAccess flag from a reader row. It accepts an Int32 column, where 0 is false
 * and any nonzero value is true, or a boolean column; a database null leaves it false on a new
 * instance.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using System.Data;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region HasAccessToMessageQueryResultSet
    public class HasAccessToMessageQueryResultSetGenerated: BaseEntity4Search, IFillable
    {
		public virtual bool HasAccess { get; set; }

		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("HasAccess"))) { this.HasAccess = (dr.GetFieldType(dr.GetOrdinal("HasAccess")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("HasAccess"))) : dr.GetBoolean(dr.GetOrdinal("HasAccess"))); }
		}
    }
#endregion
}
