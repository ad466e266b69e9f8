/*
 * Carries one row from the stored procedure that the repository's
 * GetMetaAttributeByCompanyCodeAndClassName calls when it asks for a PagedList of this type. Each
 * row holds a metadata attribute's Id, name, text, type, allowed values and two flags. It also
 * holds a nullable event level and action, an event target and three assembly strings. Fill copies
 * the reader's current row into the properties column by column. The properties themselves only
 * store values and do no validation.
 */
using System;
using System.CodeDom.Compiler;
using System.Data.Common;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Repositories;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// There are no comments for GetMetaAttributeByCompanyCodeAndClassNameQueryResultSet in the schema.
	/// </summary>
	public class GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetGenerated : Fenlalio.CommonLibrary.Entities.BaseEntity4Search, IFillable
	{
		#region Properties
				private long _Id;
		public virtual long Id
		{
			get {
				return _Id; 
			}
			set 
			{ 
                
				_Id = value;
			}
		}

		private string _Name;
		public virtual string Name
		{
			get {
				return _Name; 
			}
			set 
			{ 
                
				_Name = value;
			}
		}

		private string _Text;
		public virtual string Text
		{
			get {
				return _Text; 
			}
			set 
			{ 
                
				_Text = value;
			}
		}

		private string _Type;
		public virtual string Type
		{
			get {
				return _Type; 
			}
			set 
			{ 
                
				_Type = value;
			}
		}

		private string _LimitedValues;
		public virtual string LimitedValues
		{
			get {
				return _LimitedValues; 
			}
			set 
			{ 
                
				_LimitedValues = value;
			}
		}

		private bool _IsMultiSelection;
		public virtual bool IsMultiSelection
		{
			get {
				return _IsMultiSelection; 
			}
			set 
			{ 
                
				_IsMultiSelection = value;
			}
		}

		private bool _IsRequired;
		public virtual bool IsRequired
		{
			get {
				return _IsRequired; 
			}
			set 
			{ 
                
				_IsRequired = value;
			}
		}
		private EventLevelEnum? _EventLevel;
		public virtual EventLevelEnum? EventLevel
		{
			get {
				return _EventLevel; 
			}
			set {
				_EventLevel = value;
			}
		}
		private EventActionEnum? _Event;
		public virtual EventActionEnum? Event
		{
			get {
				return _Event; 
			}
			set {
				_Event = value;
			}
		}

		private string _EventTarget;
		public virtual string EventTarget
		{
			get {
				return _EventTarget; 
			}
			set 
			{ 
                
				_EventTarget = value;
			}
		}

		private string _AssemblyLocation;
		public virtual string AssemblyLocation
		{
			get {
				return _AssemblyLocation; 
			}
			set 
			{ 
                
				_AssemblyLocation = value;
			}
		}

		private string _AssemblyMethod;
		public virtual string AssemblyMethod
		{
			get {
				return _AssemblyMethod; 
			}
			set 
			{ 
                
				_AssemblyMethod = value;
			}
		}

		private string _AssemblyClass;
		public virtual string AssemblyClass
		{
			get {
				return _AssemblyClass; 
			}
			set 
			{ 
                
				_AssemblyClass = value;
			}
		}		
		#endregion
		
		/// <summary>
		/// Reads the reader's current row, so the caller must advance the reader first. Each of the
		/// thirteen columns is looked up by name, and GetOrdinal throws when a name is missing from
		/// the result. The procedure must therefore return every column, even one that holds NULL.
		/// </summary>
		public void Fill(IDataReader dr)
		{
	
			// A NULL column is skipped rather than assigned, so the property keeps its previous
			// value; on a new object that is 0, null or false.
			if (!dr.IsDBNull(dr.GetOrdinal("Id"))) 
				Id = GetInt64(dr, "Id");

			if (!dr.IsDBNull(dr.GetOrdinal("Name"))) 
				Name = GetString(dr, "Name");

			if (!dr.IsDBNull(dr.GetOrdinal("Text"))) 
				Text = GetString(dr, "Text");

			if (!dr.IsDBNull(dr.GetOrdinal("Type"))) 
				Type = GetString(dr, "Type");

			if (!dr.IsDBNull(dr.GetOrdinal("LimitedValues"))) 
				LimitedValues = GetString(dr, "LimitedValues");

			// The flag may arrive as an int or as a bit. When the field type is Int32, the value
			// goes through Convert.ToBoolean, so 0 gives false and any other number, such as 2,
			// gives true; any other type is read with GetBoolean.
			if (!dr.IsDBNull(dr.GetOrdinal("IsMultiSelection"))) 
				IsMultiSelection = (dr.GetFieldType(dr.GetOrdinal("IsMultiSelection")).Name.Equals("Int32")) ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsMultiSelection"))) : dr.GetBoolean(dr.GetOrdinal("IsMultiSelection"));

			if (!dr.IsDBNull(dr.GetOrdinal("IsRequired"))) 
				IsRequired = (dr.GetFieldType(dr.GetOrdinal("IsRequired")).Name.Equals("Int32")) ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsRequired"))) : dr.GetBoolean(dr.GetOrdinal("IsRequired"));

			// The integer is cast straight to the enum with no range check, so a value with no
			// named member is kept as that number; NULL leaves the property null. Event below
			// follows the same rule.
			if (!dr.IsDBNull(dr.GetOrdinal("EventLevel")))
				EventLevel = (EventLevelEnum)GetInt32(dr, "EventLevel");

			if (!dr.IsDBNull(dr.GetOrdinal("Event")))
				Event = (EventActionEnum)GetInt32(dr, "Event");

			if (!dr.IsDBNull(dr.GetOrdinal("EventTarget"))) 
				EventTarget = GetString(dr, "EventTarget");

			if (!dr.IsDBNull(dr.GetOrdinal("AssemblyLocation"))) 
				AssemblyLocation = GetString(dr, "AssemblyLocation");

			if (!dr.IsDBNull(dr.GetOrdinal("AssemblyMethod"))) 
				AssemblyMethod = GetString(dr, "AssemblyMethod");

			if (!dr.IsDBNull(dr.GetOrdinal("AssemblyClass"))) 
				AssemblyClass = GetString(dr, "AssemblyClass");
				
   		}
   	}
}
