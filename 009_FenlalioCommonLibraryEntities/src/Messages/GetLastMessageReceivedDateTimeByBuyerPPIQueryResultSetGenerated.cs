/*
 * Reads LastMessageReceivedDateTime from one reader row into a non-nullable DateTime. A database
 * null is skipped, so the property keeps its default after a null, which is DateTime.MinValue on a
 * fresh instance.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using System.Data;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSet
    public class GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetGenerated: BaseEntity4Search, IFillable
    {
		public virtual DateTime LastMessageReceivedDateTime { get; set; }

		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("LastMessageReceivedDateTime"))) { this.LastMessageReceivedDateTime = (GetDateTime(dr, "LastMessageReceivedDateTime")); }
		}
    }
#endregion
}
