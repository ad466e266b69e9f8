/*
 * Holds one row of a query that joins a MetaObjectContext with its record's details, event
 * settings, assembly target and page identification, and fills it from an IDataReader. Fill reads
 * each named column in turn and assigns it only when the value isn't DBNull. A null column
 * therefore leaves the property at whatever it held before, which on a new object is zero, false,
 * null or the enum's zero value. The reader must already be positioned on a row and must expose
 * every column that Fill names.
 */
using System;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Common {
	public class GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetGenerated: BaseEntity4Search, IFillable {
		/// <summary>
		/// MetaObjectContext key.
		/// </summary>
		public virtual long Id { get; set; }

		public virtual string Name { get; set; }

		/// <summary>
		/// The record key.
		/// </summary>
		public virtual string Key { get; set; }

		/// <summary>
		/// Type.
		/// </summary>
		public virtual string Type { get; set; }

		public virtual bool Deleted { get; set; }

		public virtual string Text { get; set; }

		public virtual string LimitedValues { get; set; }

		public virtual bool IsMultiSelection { get; set; }

		public virtual bool IsRequired { get; set; }

		public virtual Nullable<EventLevelEnum> EventLevel { get; set; }

		public virtual Nullable<EventActionEnum> Event { get; set; }

		public virtual string EventTarget { get; set; }

		public virtual string AssemblyLocation { get; set; }

		public virtual string AssemblyMethod { get; set; }

		public virtual string AssemblyClass { get; set; }

		public virtual long MetaObjectContextId { get; set; }

		public virtual string MetaObjectContextName { get; set; }

		public virtual string MetaObjectContextFieldName { get; set; }

		public virtual string MetaObjectContextValue { get; set; }

		public virtual MetaObjectContextOptionEnum MetaObjectContextOption { get; set; }

		public virtual long PageIdentificationId { get; set; }

		public virtual string PageIdentificationName { get; set; }

		public virtual string PageIdentificationDescription { get; set; }

		public virtual string PageIdentificationPageId { get; set; }

		/// <summary>
		/// GetOrdinal is called for every column, so a result set missing any of the named columns
		/// makes Fill throw rather than skip that field.
		/// </summary>
		public void Fill(IDataReader dr) {
			if (!dr.IsDBNull(dr.GetOrdinal("Id"))) {
				this.Id = GetInt64(dr, "Id");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Name"))) {
				this.Name = GetString(dr, "Name");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Key"))) {
				this.Key = GetString(dr, "Key");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Type"))) {
				this.Type = GetString(dr, "Type");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Deleted"))) {
				// The column may arrive as an Int32 or as a bit. An Int32 goes through
				// Convert.ToBoolean, so 0 gives false and any non-zero value such as 1 or 5 gives
				// true. Otherwise the value is read with GetBoolean.
				this.Deleted = dr.GetFieldType(dr.GetOrdinal("Deleted")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("Deleted"))) : dr.GetBoolean(dr.GetOrdinal("Deleted"));
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Text"))) {
				this.Text = GetString(dr, "Text");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("LimitedValues"))) {
				this.LimitedValues = GetString(dr, "LimitedValues");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("IsMultiSelection"))) {
				// Same Int32-or-bit handling as Deleted.
				this.IsMultiSelection = dr.GetFieldType(dr.GetOrdinal("IsMultiSelection")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsMultiSelection"))) : dr.GetBoolean(dr.GetOrdinal("IsMultiSelection"));
			}

			if (!dr.IsDBNull(dr.GetOrdinal("IsRequired"))) {
				this.IsRequired = dr.GetFieldType(dr.GetOrdinal("IsRequired")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsRequired"))) : dr.GetBoolean(dr.GetOrdinal("IsRequired"));
			}

			if (!dr.IsDBNull(dr.GetOrdinal("EventLevel"))) {
				// EventLevel is nullable, so a DBNull column leaves it null. The cast to the enum
				// does not check the number, so a value with no named member is kept as is.
				this.EventLevel = (EventLevelEnum)GetInt32(dr, "EventLevel");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Event"))) {
				// Event follows the same nullable, unchecked-cast rule.
				this.Event = (EventActionEnum)GetInt32(dr, "Event");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("EventTarget"))) {
				this.EventTarget = GetString(dr, "EventTarget");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("AssemblyLocation"))) {
				this.AssemblyLocation = GetString(dr, "AssemblyLocation");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("AssemblyMethod"))) {
				this.AssemblyMethod = GetString(dr, "AssemblyMethod");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("AssemblyClass"))) {
				this.AssemblyClass = GetString(dr, "AssemblyClass");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("MetaObjectContextId"))) {
				this.MetaObjectContextId = GetInt64(dr, "MetaObjectContextId");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("MetaObjectContextName"))) {
				this.MetaObjectContextName = GetString(dr, "MetaObjectContextName");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("MetaObjectContextFieldName"))) {
				this.MetaObjectContextFieldName = GetString(dr, "MetaObjectContextFieldName");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("MetaObjectContextValue"))) {
				this.MetaObjectContextValue = GetString(dr, "MetaObjectContextValue");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("MetaObjectContextOption"))) {
				// Unlike the event enums this property isn't nullable, so a null column leaves it
				// at the enum's zero value on a new object.
				this.MetaObjectContextOption = (MetaObjectContextOptionEnum)GetInt32(dr, "MetaObjectContextOption");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("PageIdentificationId"))) {
				this.PageIdentificationId = GetInt64(dr, "PageIdentificationId");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("PageIdentificationName"))) {
				this.PageIdentificationName = GetString(dr, "PageIdentificationName");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("PageIdentificationDescription"))) {
				this.PageIdentificationDescription = GetString(dr, "PageIdentificationDescription");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("PageIdentificationPageId"))) {
				this.PageIdentificationPageId = GetString(dr, "PageIdentificationPageId");
			}
		}
	}
}
