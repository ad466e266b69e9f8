/*
 * Reads one MessageType column per row as Int32 and casts it to MessageTypeEnum. A database null
 * skips the assignment, leaving the enum's zero value on a new object.
 */
using Fenlalio.CommonLibrary.Common;
using System.Data;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region HorizontalTimeLineOpportunityDossierMessageTypesQueryResultSet
    public class HorizontalTimeLineOpportunityDossierMessageTypesQueryResultSetGenerated: BaseEntity4Search, IFillable
    {
		public virtual MessageTypeEnum MessageType { get; set; }

		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("MessageType"))) { this.MessageType = (MessageTypeEnum)(GetInt32(dr, "MessageType")); }
		}
    }
#endregion
}
