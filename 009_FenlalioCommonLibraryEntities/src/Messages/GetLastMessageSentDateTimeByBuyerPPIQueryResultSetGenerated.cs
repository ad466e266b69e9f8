/*
 * Reads LastMessageSentDateTime from one reader row into a non-nullable DateTime. When the column
 * is database null nothing is assigned, leaving DateTime.MinValue on a new instance.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using System.Data;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetLastMessageSentDateTimeByBuyerPPIQueryResultSet
    public class GetLastMessageSentDateTimeByBuyerPPIQueryResultSetGenerated: BaseEntity4Search, IFillable
    {
		public virtual DateTime LastMessageSentDateTime { get; set; }

		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("LastMessageSentDateTime"))) { this.LastMessageSentDateTime = (GetDateTime(dr, "LastMessageSentDateTime")); }
		}
    }
#endregion
}
