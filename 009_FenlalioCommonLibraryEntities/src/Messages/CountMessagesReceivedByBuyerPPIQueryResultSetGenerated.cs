/*
 * Reads the MessagesTotal column of one reader row into an int. A database null skips the
 * assignment, so the property keeps its prior value, which is zero on a new instance.
 */
using Fenlalio.CommonLibrary.Common;
using System.Data;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region CountMessagesReceivedByBuyerPPIQueryResultSet
    public class CountMessagesReceivedByBuyerPPIQueryResultSetGenerated: BaseEntity4Search, IFillable
    {
		public virtual int MessagesTotal { get; set; }

		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("MessagesTotal"))) { this.MessagesTotal = (GetInt32(dr, "MessagesTotal")); }
		}
    }
#endregion
}
