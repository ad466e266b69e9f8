/*
 * Holds one row of a PET search page and loads it from a data reader through Fill. In place of the
 * detail fields it carries ItemId and IsPlatformExternalItem. Fill reads every column by name,
 * skips null columns, and accepts the IsPlatformExternalItem flag stored either as an integer or
 * as a boolean.
 */
using System;
using System.Data;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class PETSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        public virtual string UniqueIdentifier { get; set; }

        public virtual string ExternalId { get; set; }

        public virtual string InternalId { get; set; }

        public virtual PETEventTypeEnum? EventType { get; set; }

        public virtual string Origin { get; set; }

        public virtual string Destination { get; set; }

        public virtual string UserCode { get; set; }

        public virtual string UserName { get; set; }

        public virtual string CompanyCode { get; set; }

        public virtual string CompanyName { get; set; }

        /// <summary>
        /// Non-nullable, so a null EventDate column leaves DateTime.MinValue on a new instance, and
        /// the export writes that value.
        /// </summary>
        public virtual DateTime EventDate { get; set; }

        public virtual string ResultType { get; set; }

        public virtual long ItemId { get; set; }

        public virtual bool IsPlatformExternalItem { get; set; }

        /// <summary>
        /// Every column is looked up by name. GetOrdinal throws if the reader lacks one, so each
        /// query feeding this type has to return all fourteen columns.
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
                // Cast without a check, so an undefined number is kept as an unnamed enum value.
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
            if (!dr.IsDBNull(dr.GetOrdinal("ItemId")))
            {
                ItemId = GetInt64(dr, "ItemId");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("IsPlatformExternalItem")))
            {
                // Checks the column's runtime type name. An Int32 column goes through
                // Convert.ToBoolean, so 0 gives false and any other number, such as 1 or 2, gives
                // true. Any other type is read with GetBoolean, which expects a boolean column.
                IsPlatformExternalItem = (dr.GetFieldType(dr.GetOrdinal("IsPlatformExternalItem")).Name.Equals("Int32")) ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsPlatformExternalItem"))) : dr.GetBoolean(dr.GetOrdinal("IsPlatformExternalItem"));
            }
        }
    }
}
