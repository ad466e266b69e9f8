/*
 * Maps one reader row into the widest message summary in this set: the usual message columns and
 * two flags, plus a nullable long MessageBoxMessages and a DocumentRefID string. Fill walks the
 * columns in order, checks each with IsDBNull and converts it by type, so nulls leave prior values
 * in place and every named column has to exist in the result.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using System.Data;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetMessagesByMessageBoxAddressQueryResultSet
    public class GetMessagesByMessageBoxAddressQueryResultSetGenerated: BaseEntity4Search, IFillable
    {
		public virtual long Id { get; set; }

		public virtual Guid UniqueIdentifier { get; set; }

		public virtual string Subject { get; set; }

		public virtual DateTime MessageDate { get; set; }

		public virtual MessageStateEnum MessageState { get; set; }

		public virtual MessageTypeEnum MessageType { get; set; }

		public virtual string ObjectReference { get; set; }

		public virtual string SenderUserCode { get; set; }

		public virtual string SenderCompanyCode { get; set; }

		public virtual string From { get; set; }

		public virtual bool CompanyIsActive { get; set; }

		public virtual bool IsReply { get; set; }

		/// <summary>
		/// Nullable, unlike the other numeric properties, so on a fresh instance a null column
		/// leaves it null rather than zero.
		/// </summary>
		public virtual long? MessageBoxMessages { get; set; }

		public virtual string DocumentRefID { get; set; }

		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("Id"))) { this.Id = (GetInt64(dr, "Id")); }
			if (!dr.IsDBNull(dr.GetOrdinal("UniqueIdentifier"))) { this.UniqueIdentifier = (GetGuid(dr, "UniqueIdentifier")); }
			if (!dr.IsDBNull(dr.GetOrdinal("Subject"))) { this.Subject = (GetString(dr, "Subject")); }
			if (!dr.IsDBNull(dr.GetOrdinal("MessageDate"))) { this.MessageDate = (GetDateTime(dr, "MessageDate")); }
			// The Int32 column is cast to MessageStateEnum without validation; a stored 7 with no
			// matching member is still assigned.
			if (!dr.IsDBNull(dr.GetOrdinal("MessageState"))) { this.MessageState = (MessageStateEnum)(GetInt32(dr, "MessageState")); }
			if (!dr.IsDBNull(dr.GetOrdinal("MessageType"))) { this.MessageType = (MessageTypeEnum)(GetInt32(dr, "MessageType")); }
			if (!dr.IsDBNull(dr.GetOrdinal("ObjectReference"))) { this.ObjectReference = (GetString(dr, "ObjectReference")); }
			if (!dr.IsDBNull(dr.GetOrdinal("SenderUserCode"))) { this.SenderUserCode = (GetString(dr, "SenderUserCode")); }
			if (!dr.IsDBNull(dr.GetOrdinal("SenderCompanyCode"))) { this.SenderCompanyCode = (GetString(dr, "SenderCompanyCode")); }
			if (!dr.IsDBNull(dr.GetOrdinal("From"))) { this.From = (GetString(dr, "From")); }
			// The field type name decides the read path: an Int32 column goes through
			// Convert.ToBoolean, so 0 gives false and 3 gives true; any other type is read with
			// GetBoolean.
			if (!dr.IsDBNull(dr.GetOrdinal("CompanyIsActive"))) { this.CompanyIsActive = (dr.GetFieldType(dr.GetOrdinal("CompanyIsActive")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("CompanyIsActive"))) : dr.GetBoolean(dr.GetOrdinal("CompanyIsActive"))); }
			if (!dr.IsDBNull(dr.GetOrdinal("IsReply"))) { this.IsReply = (dr.GetFieldType(dr.GetOrdinal("IsReply")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsReply"))) : dr.GetBoolean(dr.GetOrdinal("IsReply"))); }
			// Read through the same GetInt64 helper as Id, and the long is then assigned into the
			// nullable property.
			if (!dr.IsDBNull(dr.GetOrdinal("MessageBoxMessages"))) { this.MessageBoxMessages = (GetInt64(dr, "MessageBoxMessages")); }
			if (!dr.IsDBNull(dr.GetOrdinal("DocumentRefID"))) { this.DocumentRefID = (GetString(dr, "DocumentRefID")); }
		}
    }
#endregion
}
