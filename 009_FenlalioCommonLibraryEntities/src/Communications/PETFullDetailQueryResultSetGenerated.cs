/*
 * Holds one PET event record in full detail, including description, error message, content and a
 * global identifier, and loads it from a data reader row through Fill. Fill reads each column by
 * name, so the reader has to return every column it asks for. A null column leaves the matching
 * property at its current value.
 */
using System;
using System.Data;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class PETFullDetailQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        public virtual string UniqueIdentifier { get; set; }

        public virtual string ExternalId { get; set; }

        public virtual string InternalId { get; set; }

        /// <summary>
        /// Nullable, so a null EventType column leaves it null rather than at an enum default.
        /// </summary>
        public virtual PETEventTypeEnum? EventType { get; set; }

        public virtual string Origin { get; set; }

        public virtual string Destination { get; set; }

        public virtual string UserCode { get; set; }

        public virtual string UserName { get; set; }

        public virtual string CompanyCode { get; set; }

        public virtual string CompanyName { get; set; }

        /// <summary>
        /// Non-nullable: on a new instance, a null EventDate column leaves it at default(DateTime),
        /// which is DateTime.MinValue.
        /// </summary>
        public virtual DateTime EventDate { get; set; }

        public virtual string ResultType { get; set; }

        public virtual string EventDescription { get; set; }

        public virtual string ErrorMessage { get; set; }

        public virtual string Content { get; set; }

        /// <summary>
        /// Non-nullable as well, so a null GlobalIdentifier column leaves the default Guid on a new
        /// instance.
        /// </summary>
        public virtual Guid GlobalIdentifier { get; set; }




        /// <summary>
        /// Each column is tested with IsDBNull before it is read, so a database null is skipped
        /// instead of being read. GetOrdinal throws IndexOutOfRangeException if a named column is
        /// missing from the result.
        /// </summary>
        public void Fill(IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("UniqueIdentifier")))
            {
                UniqueIdentifier = GetString(dr, "UniqueIdentifier");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("ExternalId")))
            {
                ExternalId = GetString(dr, "ExternalId");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("InternalId")))
            {
                InternalId = GetString(dr, "InternalId");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("EventType")))
            {
                // The integer is cast straight to PETEventTypeEnum with no check, so a number that
                // matches no member is kept as it is.
                EventType = (PETEventTypeEnum)GetInt32(dr, "EventType");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Origin")))
            {
                Origin = GetString(dr, "Origin");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Destination")))
            {
                Destination = GetString(dr, "Destination");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("UserCode")))
            {
                UserCode = GetString(dr, "UserCode");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("UserName")))
            {
                UserName = GetString(dr, "UserName");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
            {
                CompanyCode = GetString(dr, "CompanyCode");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("CompanyName")))
            {
                CompanyName = GetString(dr, "CompanyName");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("EventDate")))
            {
                EventDate = GetDateTime(dr, "EventDate");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("ResultType")))
            {
                ResultType = GetString(dr, "ResultType");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("EventDescription")))
            {
                EventDescription = GetString(dr, "EventDescription");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("ErrorMessage")))
            {
                ErrorMessage = GetString(dr, "ErrorMessage");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Content")))
            {
                Content = GetString(dr, "Content");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("GlobalIdentifier")))
            {
                GlobalIdentifier = GetGuid(dr, "GlobalIdentifier");
            }
        }

    }
}
