/*
 * Reads two columns per row: a NewMessagesCount int and a MessageType cast from Int32 to
 * MessageTypeEnum. Each is skipped when database null, leaving zero on a fresh instance.
 */
using Fenlalio.CommonLibrary.Common;
using System.Data;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region VSAMessagesCountByCompanyCodeAndStateQueryResultSet
    public class VSAMessagesCountByCompanyCodeAndStateQueryResultSetGenerated: BaseEntity4Search, IFillable
    {
		public virtual int NewMessagesCount { get; set; }

		public virtual MessageTypeEnum MessageType { get; set; }

		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("NewMessagesCount"))) { this.NewMessagesCount = (GetInt32(dr, "NewMessagesCount")); }
			if (!dr.IsDBNull(dr.GetOrdinal("MessageType"))) { this.MessageType = (MessageTypeEnum)(GetInt32(dr, "MessageType")); }
		}
    }
#endregion
}
