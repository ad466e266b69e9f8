/*
 * Reads the UnreadMessagesCount column of one reader row into an int. A database null skips the
 * assignment, so the property stays zero on a fresh instance.
 */
using Fenlalio.CommonLibrary.Common;
using System.Data;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region VSAMessagesCountTotalUnreadByCompanyCodeQueryResultSet
    public class VSAMessagesCountTotalUnreadByCompanyCodeQueryResultSetGenerated: BaseEntity4Search, IFillable
    {
		public virtual int UnreadMessagesCount { get; set; }

		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("UnreadMessagesCount"))) { this.UnreadMessagesCount = (GetInt32(dr, "UnreadMessagesCount")); }
		}
    }
#endregion
}
