/*
 * Fills a message summary from one reader row, one column per property: identifiers, subject,
 * date, the state and type enums, reference, sender codes, From and two flags. Every read is
 * guarded by IsDBNull, so a null column leaves that property unchanged, and each column name has
 * to be present in the row for GetOrdinal to resolve it.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using System.Data;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSet
    public class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryResultSetGenerated: BaseEntity4Search, IFillable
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

		public void Fill(IDataReader dr)
		{
			if (!dr.IsDBNull(dr.GetOrdinal("Id"))) { this.Id = (GetInt64(dr, "Id")); }
			if (!dr.IsDBNull(dr.GetOrdinal("UniqueIdentifier"))) { this.UniqueIdentifier = (GetGuid(dr, "UniqueIdentifier")); }
			if (!dr.IsDBNull(dr.GetOrdinal("Subject"))) { this.Subject = (GetString(dr, "Subject")); }
			if (!dr.IsDBNull(dr.GetOrdinal("MessageDate"))) { this.MessageDate = (GetDateTime(dr, "MessageDate")); }
			// State arrives as Int32 and is cast straight to MessageStateEnum; C# enum casts do
			// not validate, so any number in the column is kept.
			if (!dr.IsDBNull(dr.GetOrdinal("MessageState"))) { this.MessageState = (MessageStateEnum)(GetInt32(dr, "MessageState")); }
			if (!dr.IsDBNull(dr.GetOrdinal("MessageType"))) { this.MessageType = (MessageTypeEnum)(GetInt32(dr, "MessageType")); }
			if (!dr.IsDBNull(dr.GetOrdinal("ObjectReference"))) { this.ObjectReference = (GetString(dr, "ObjectReference")); }
			if (!dr.IsDBNull(dr.GetOrdinal("SenderUserCode"))) { this.SenderUserCode = (GetString(dr, "SenderUserCode")); }
			if (!dr.IsDBNull(dr.GetOrdinal("SenderCompanyCode"))) { this.SenderCompanyCode = (GetString(dr, "SenderCompanyCode")); }
			if (!dr.IsDBNull(dr.GetOrdinal("From"))) { this.From = (GetString(dr, "From")); }
			// Accepts either an Int32 or a boolean column: an Int32 of 0 becomes false and 1 or
			// any other nonzero value becomes true.
			if (!dr.IsDBNull(dr.GetOrdinal("CompanyIsActive"))) { this.CompanyIsActive = (dr.GetFieldType(dr.GetOrdinal("CompanyIsActive")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("CompanyIsActive"))) : dr.GetBoolean(dr.GetOrdinal("CompanyIsActive"))); }
			// Same two-way read as CompanyIsActive; the field type is looked up by name before
			// each read.
			if (!dr.IsDBNull(dr.GetOrdinal("IsReply"))) { this.IsReply = (dr.GetFieldType(dr.GetOrdinal("IsReply")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsReply"))) : dr.GetBoolean(dr.GetOrdinal("IsReply"))); }
		}
    }
#endregion
}
