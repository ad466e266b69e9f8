/*
 * Reads one Count column from a reader row into an int. The assignment is skipped on database
 * null, so a new instance then reports zero.
 */
using Fenlalio.CommonLibrary.Common;
using System.Data;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetMessagesNotRepliedCountQueryResultSet
    public class GetMessagesNotRepliedCountQueryResultSetGenerated: BaseEntity4Search, IFillable
    {
		public virtual int Count { get; set; }

		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("Count"))) { this.Count = (GetInt32(dr, "Count")); }
		}
    }
#endregion
}
